/*
 * A dictionary list entry that stores a word and its meaning. A click plays the button sound and
 * passes both to the dictionary manager's SetPupup.
 */
using UnityEngine;

public class ListItem : MonoBehaviour {


    public string   myMeaning;
    public string   myName;
	// Use this for initialization
	void Start () {


    }

    // Update is called once per frame
    void Update () {
		
	}

    public void OnClickButton()
    {
        SoundManager.Instance.PlayButtonClickSFX();
        Debug.Log("sdf");
        GameManager.Instance.dictionaryManager.SetPupup(myName,myMeaning);
    }
}
