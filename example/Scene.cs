// Plays the Unity engine's part: builds the scene, fills its serialized fields, sends Start and delivers the head's contacts.
using System;
using System.Reflection;
using TMPro;
using UnityEngine;

public class Scene
{
	public readonly FoodManager foodManager;
	public readonly MapManager mapManager;
	public readonly TextMeshProUGUI scoreText;
	public readonly GameObject head;

	public Scene(SnakeMode mode)
	{
		foodManager = new FoodManager { prefab = new GameObject("Food", new Collider(), new FoodTrigger()) };
		mapManager = new MapManager { width = 10, height = 8 };
		scoreText = new TextMeshProUGUI();
		// Without an owner object the score text's gameObject stays null, and the tests read its
		// activeSelf.
		new GameObject("Untagged", scoreText);
		var uiManager = new UIManager();
		var gameManager = new GameManager { snakeMode = mode, foodManager = foodManager };
		// One object carries every manager, so each Start message reaches all of them in this
		// order.
		var game = new GameObject("Untagged", gameManager, mapManager, foodManager, uiManager);
		head = new GameObject("SnakeBody", new Collider(), new SnakeTrigger(), new SnakeManager { uiManager = uiManager });
		// Reflection fills private fields, and must precede the Start messages, which call into
		// FoodManager and UIManager.
		Field(foodManager, "gameManager").SetValue(foodManager, gameManager);
		Field(foodManager, "mapManager").SetValue(foodManager, mapManager);
		Field(uiManager, "scoreText").SetValue(uiManager, scoreText);
		game.SendMessage("Start");
		head.SendMessage("Start");
	}

	/// <summary>
	/// An unknown name makes GetField return null and the following call throw.
	/// </summary>
	private static FieldInfo Field(object target, string name) => target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);

	public GameObject Touch(string tag)
	{
		// Food is FoodManager's live currentFood; other tags get a fresh object whose lone
		// Collider answers no message.
		var other = tag == "Food" ? (GameObject)Field(foodManager, "currentFood").GetValue(foodManager) : new GameObject(tag, new Collider());
		head.SendMessage("OnTriggerEnter", other.GetComponent<Collider>());
		other.SendMessage("OnTriggerEnter", head.GetComponent<Collider>());
		return other;
	}

	private void Print()
	{
		Console.WriteLine(head.activeSelf ? $"food {foodManager.GetFoodPosition()}, score {scoreText.text}" : "game over");
	}

	public static void Main(string[] args)
	{
		// args[0] names a SnakeMode, then each tag is touched in turn: Classic Food Wall prints
		// three lines.
		var scene = new Scene(Enum.Parse<SnakeMode>(args[0]));
		scene.Print();
		foreach (var tag in args[1..])
		{
			scene.Touch(tag);
			scene.Print();
		}
	}
}
