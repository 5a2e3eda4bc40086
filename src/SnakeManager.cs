/*
 * Keeps the snake's score, registers with the head's SnakeTrigger at Start, and updates or hides
 * the score display on Eat and Die.
 */
using UnityEngine;

public class SnakeManager : MonoBehaviour
{
	public UIManager uiManager;
	private int score;

	private void Start()
	{
		GetComponent<SnakeTrigger>().Manager(this);
		uiManager.InitializeScore(score.ToString());
	}

	public void Eat()
	{
		score++;
		uiManager.UpdateScore(score.ToString());
	}

	public void Die()
	{
		gameObject.SetActive(false);
		uiManager.HideScore();
	}
}
