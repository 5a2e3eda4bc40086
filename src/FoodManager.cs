/*
 * Spawns food from a prefab, either at a random whole-number spot inside the map or at a given
 * position, and keeps the latest instance so it can be replaced or located; each new food gets
 * this manager through FoodTrigger.
 */
using UnityEngine;

public class FoodManager : MonoBehaviour
{
    [SerializeField] private GameManager gameManager;
    [SerializeField] private MapManager mapManager;

    public GameObject prefab;
    private GameObject currentFood;

    public void InstanciateFood()
    {
        if(currentFood != null)
        {
            Destroy(currentFood);
        }
        // Rounded coordinates stay one unit inside the map bounds; for example, a width of 10
        // gives x between -9 and 9.
        float x = Mathf.Round(Random.Range(-mapManager.width + 1, mapManager.width - 1));
        float y = Mathf.Round(Random.Range(-mapManager.height + 1, mapManager.height - 1));
        Vector3 newPosition = new Vector3(x, y, 0.1f);

        if (gameManager.snakeMode == SnakeMode.Explorer)
        {

            // Explorer mode replaces the fixed 0.1 depth with the map height at that spot.
            newPosition.z = mapManager.GetHeight(newPosition);

        }



        currentFood = Instantiate(prefab, newPosition, Quaternion.identity);
        currentFood.GetComponent<FoodTrigger>().Manager(this);
    }



    public Vector3 GetFoodPosition()
    {
        // Requires a food to have been spawned first.
        return currentFood.transform.position;
    }


    internal void SetFoodAt(Vector3 foodPosition)
    {
        currentFood = Instantiate(prefab,foodPosition, Quaternion.identity);
        currentFood.GetComponent<FoodTrigger>().Manager(this);
    }
}
