using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// A level button of the stage panel. Levels up to the highest one reached open in Gameplay; a
/// higher level shows the stage panel's locked popup.
/// </summary>
public class SelectionMenuItem : MonoBehaviour
{
    public Text levelNumber;

    public void OnClickBtn()
    {
        Singleton<SoundManager>.Instance.PlayButtonClickSFX();
        int level = int.Parse(levelNumber.text);
        if (level <= Singleton<PlayerManager>.Instance.GetCurrentMaxLevel())
        {
            Singleton<GameManager>.Instance.currentLevel = level;
            SceneManager.LoadScene("Gameplay");
        }
        else
        {
            Singleton<GameManager>.Instance.selectionManager.popup.SetActive(true);
        }
    }
}
