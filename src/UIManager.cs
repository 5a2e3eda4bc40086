/*
 * Shows, updates and hides one score text; callers pass the score already formatted as a string.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class UIManager : MonoBehaviour
{
    [SerializeField] private TextMeshProUGUI scoreText;

    public void InitializeScore(string score)
    {
        // Reactivates the text first so a hidden score reappears.
        scoreText.gameObject.SetActive(true);
        UpdateScore(score);
    }

    public void UpdateScore(string score)
    {
        scoreText.text = score;
    }

    public void HideScore()
    {
        scoreText.gameObject.SetActive(false);
    }

}
