/*
 * Routes trigger contacts to the assigned snake manager: Food calls Eat, while SnakeBody or Wall
 * calls Die; other tags do nothing.
 */
using UnityEngine;

public class SnakeTrigger : MonoBehaviour
{
    private SnakeManager snakeManager;

    public void Manager(SnakeManager _snakeManager)
    {
        snakeManager = _snakeManager;
    }

	private void OnTriggerEnter(Collider other)
	{
		if (other.CompareTag("Food"))
		{
			snakeManager.Eat();
		}
		else if (other.CompareTag("SnakeBody") || other.CompareTag("Wall"))
		{
			snakeManager.Die();
		}
	}
}
