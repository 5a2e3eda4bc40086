/*
 * Drives whole rounds through Scene and checks what the player would see: where the first food
 * lands, the score text, and whether the head and score display stay active. Each test builds its
 * own Scene, so no round carries over into another.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
	[Theory]
	[InlineData(SnakeMode.Classic)]
	[InlineData(SnakeMode.Explorer)]
	public void RoundStartsWithFoodOnACellInsideTheWallsAndScoreZero(SnakeMode mode)
	{
		var scene = new Scene(mode);
		var food = scene.foodManager.GetFoodPosition();
		// With half sizes 10 and 8 set in Scene, food stays one cell inside the walls: x from -9
		// to 9, y from -7 to 7.
		Assert.InRange(food.x, -9, 9);
		Assert.InRange(food.y, -7, 7);
		// Rounding must leave the coordinates unchanged, so the food sits on whole-number cells.
		Assert.Equal(Mathf.Round(food.x), food.x);
		Assert.Equal(Mathf.Round(food.y), food.y);
		// Classic mode puts food at a fixed height of 0.1; Explorer puts it on the ground height
		// MapManager gives for that spot.
		Assert.Equal(mode == SnakeMode.Classic ? 0.1f : scene.mapManager.GetHeight(food), food.z);
		Assert.Equal("0", scene.scoreText.text);
	}

	[Theory]
	[InlineData("Wall")]
	[InlineData("SnakeBody")]
	public void EatingScoresThenWallOrBodyEndsTheRound(string tag)
	{
		var scene = new Scene(SnakeMode.Classic);
		var position = new Vector3(3, 4, 0.1f);
		scene.foodManager.SetFoodAt(position);
		Assert.Equal(position, scene.foodManager.GetFoodPosition());
		// The stub's Destroy only deactivates, so the eaten food object is still returned and
		// reads as inactive.
		Assert.False(scene.Touch("Food").activeSelf);
		Assert.Equal("1", scene.scoreText.text);
		scene.Touch(tag);
		Assert.False(scene.head.activeSelf);
		Assert.False(scene.scoreText.gameObject.activeSelf);
	}

	[Fact]
	public void ContactWithAnythingElseChangesNothing()
	{
		var scene = new Scene(SnakeMode.Classic);
		var food = scene.foodManager.GetFoodPosition();
		scene.Touch("Untagged");
		Assert.Equal(food, scene.foodManager.GetFoodPosition());
		Assert.Equal("0", scene.scoreText.text);
		Assert.True(scene.head.activeSelf);
	}
}
