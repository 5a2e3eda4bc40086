/*
 * Asks the assigned food manager to spawn food when a SnakeBody-tagged collider enters this
 * trigger.
 */
using UnityEngine;

public class FoodTrigger : MonoBehaviour
{
    private FoodManager foodManager;

    /// <summary>
    /// Must be called before any contact, as the field has no other assignment.
    /// </summary>
    public void Manager(FoodManager _foodManager)
    {
        foodManager = _foodManager;
    }

	private void OnTriggerEnter(Collider other)
	{
		if (other.CompareTag("SnakeBody"))
		{
			foodManager.InstanciateFood();
		}
	}

}
