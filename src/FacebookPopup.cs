/*
 * A popup that holds a word and its meaning. It plays the popup sound when it opens and when Close
 * hides it. The Facebook button passes the word and meaning to FacebookHelper.Share.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;
using GooglePlayGames.BasicApi.SavedGame;
using UnityEngine.UI;

public class FacebookPopup : MonoBehaviour {

    public string word;
    public string meaning;
    private void OnEnable()
    {
        SoundManager.Instance.PlayPopUpMoveSfx();
    }
    public void Close()
    {
        SoundManager.Instance.PlayPopUpMoveSfx();
        Debug.LogError("timeScale:"+Time.timeScale);
        gameObject.SetActive(false);
    }

    public void Facebook()
    {
        FacebookHelper.Instance.Share(word,meaning);
    }

    void DiableSelf()
    {
        gameObject.SetActive(false);
    }
    public void Google()
    {
       
    }
}
