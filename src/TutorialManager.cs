/*
 * Shows tutorial overlays in turn as a coroutine, fading each in, holding it and fading it out
 * with LeanTween before the next.
 */
using System.Collections;
using UnityEngine;

public class TutorialManager : Singleton<TutorialManager> {

    [SerializeField]
    GameObject[] tutorialItems;

    float fadeDuration = 0.5f;
    float visibleDuration = 3;

    // Start is called before the first frame update
    void Start() {

    }

    // Update is called once per frame
    void Update() {

    }

    /// <summary>
    /// Per item: alpha snaps to 0, fades to 1 over 0.5 s, holds 3 s, fades to 0, then 2 s pass
    /// before the next, about 6 s each. Items stay active at alpha 0. Run it through
    /// StartCoroutine.
    /// </summary>
    public IEnumerator ShowTutorialItem(params int[] itemIndex) {

        for (int i = 0; i < itemIndex.Length; i++) {

            tutorialItems[itemIndex[i]].SetActive(true);
            LeanTween.alpha(tutorialItems[itemIndex[i]].GetComponent<RectTransform>(),0,0);

            LeanTween.alpha(tutorialItems[itemIndex[i]].GetComponent<RectTransform>(), 1f, fadeDuration);

            yield return new WaitForSeconds(visibleDuration + fadeDuration);

            LeanTween.alpha(tutorialItems[itemIndex[i]].GetComponent<RectTransform>(), 0, fadeDuration);

            yield return new WaitForSeconds(fadeDuration + 2f);


        }
    }

    void HideTutorialItem() {
        
    }
}
