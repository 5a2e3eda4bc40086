/*
 * Asks FoodManager to place the first food when the engine sends Start.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
	public SnakeMode snakeMode;
	public FoodManager foodManager;

	private void Start()
	{
		foodManager.InstanciateFood();
	}
}
