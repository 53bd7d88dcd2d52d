/*
 * Runs the word puzzle of one level. SetupLevel picks the word and its meaning by level number and
 * the target type from the level configs. It then has SpawnManager spawn one box per letter and
 * starts tutorials on chosen levels. BulletItem calls TargetHit on each hit, and letters must be
 * captured in word order. A correct letter moves currentAlphabet to the next one, the last letter
 * completes the level, and a wrong letter ends the game as lost. The capture state is reset by
 * each SetupLevel.
 */
using System.Collections.Generic;
using UnityEngine;

public class LevelManager : Singleton<LevelManager>
{
    public string currentWord;
    public string currentMeaning;

    public TargetType currentBoxType;

    private LevelConfigItem[] levelConfigItems;

    private char currentAlphabet;
    private int currentAlphabetsCount;
    private int alphabetsCaptured;

    public int starsRewarded;

    private void Awake()
    {
        levelConfigItems = DataProvider.Instance.GetLevelConfigsData();
    }

    void Update()
    {
      
    }

    public void SetupLevel(int level)
    {
        starsRewarded = 0;
        currentWord = GetCurrentWord(level);
        // Uppercasing means TargetHit matches only uppercase target characters.
        currentWord = currentWord.ToUpper();
        currentBoxType = GetCurrentBoxType(level);

        // The level must fall within the total word count and the word must not be empty, or this
        // index fails.
        currentAlphabet = currentWord[0];
        currentAlphabetsCount = currentWord.Length;
        alphabetsCaptured = 0;

        SpawnManager.Instance.SpawnBoxGroup(currentAlphabetsCount, currentBoxType,currentWord, GetCurrentTypeId(level));

        // Tutorials are chosen by GameManager.currentLevel, not by the level argument. Level 1
        // shows items 0 and 1, level 6 shows 4, 11 shows 3, 16 shows 5 and 21 shows 2.
        if (GameManager.Instance.currentLevel == 1)
        {
            StartCoroutine(TutorialManager.Instance.ShowTutorialItem(new int[] {0, 1}));
        }
        else if (GameManager.Instance.currentLevel == 21)
        {
            StartCoroutine(TutorialManager.Instance.ShowTutorialItem(new int[] {2 }));
        }
        else if (GameManager.Instance.currentLevel == 11)
        {
            StartCoroutine(TutorialManager.Instance.ShowTutorialItem(new int[] {3}));
        }
        else if (GameManager.Instance.currentLevel == 6)
        {
            StartCoroutine(TutorialManager.Instance.ShowTutorialItem(new int[] { 4 }));
        }
        else if (GameManager.Instance.currentLevel == 16)
        {
            StartCoroutine(TutorialManager.Instance.ShowTutorialItem(new int[] { 5 }));
        }
    }

    public bool TargetHit(TargetItem target)
    {
        bool isHit = false;
        // Example for "CAT": hitting C captures 1 letter and the next letter becomes 'A'. After A
        // comes T, and capturing T makes 3 of 3 letters, which completes the level.
        if (target.character == currentAlphabet)
        {
            Debug.Log("Captured:" + target.character);
            alphabetsCaptured++;

            // The index passed is the captured letter's position in the word, starting at 0.
            target.Captured(true, alphabetsCaptured - 1);
            if (alphabetsCaptured >= currentWord.Length)
            {
                Debug.Log("LevelCompleted");
                // currentLevel is raised first, so OnGameOver and SetMaxLevelPlayed both see the
                // next level number.
                GameManager.Instance.currentLevel++;
                WowEvents.OnGameOver(true);
                PlayerManager.Instance.SetMaxLevelPlayed(GameManager.Instance.currentLevel);
            }
            else
            {
                currentAlphabet = currentWord[alphabetsCaptured];
            }
            isHit = true;
        }
        else
        {
            // For a wrong letter the index is that of the last captured letter, or -1 if none has
            // been captured yet.
            target.Captured(false, alphabetsCaptured - 1);
            WowEvents.OnGameOver(false);
            isHit = false;
        }

        return isHit;
    }

    /// <summary>
    /// Level numbers, starting at 1, run through the keys of dictionary 3, then 4, then 5, in key
    /// order. Example: with 30 and 40 words, level 35 becomes index 4 of the second list. The
    /// method also sets currentMeaning as a side effect.
    /// </summary>
    private string GetCurrentWord(int level)
    {
        Dictionary<string, string> data = DataProvider.Instance.GetDictionaryData(3);
        Dictionary<string, string> data1 = DataProvider.Instance.GetDictionaryData(4);
        Dictionary<string, string> data2 = DataProvider.Instance.GetDictionaryData(5);

        string[] words = new string[data.Count];
        string[] words1 = new string[data1.Count];
        string[] words2 = new string[data2.Count];

        data.Keys.CopyTo(words,0);
        data1.Keys.CopyTo(words1, 0);
        data2.Keys.CopyTo(words2, 0);

        int tempLevel = level;

        if (data.Count >= tempLevel)
        {
            Debug.Log(words[tempLevel- 1] + ":" + data[words[tempLevel - 1]]);
            currentMeaning = data[words[tempLevel - 1]];
            return words[tempLevel - 1];
        }
        tempLevel -= data.Count;

        if (data1.Count >= tempLevel)
        {
            Debug.Log(words1[tempLevel -1] + ":" + data1[words1[tempLevel - 1]]);
            currentMeaning = data1[words1[tempLevel - 1]];
            return words1[tempLevel - 1];
        }
        tempLevel -= data1.Count;

        if (data2.Count >= tempLevel)
        {
            Debug.Log(words2[tempLevel -1] + ":" + data2[words2[tempLevel - 1]]);
            currentMeaning = data2[words2[tempLevel - 1]];
            return words2[tempLevel - 1];
        }

        // Returned when the level is beyond all three word lists combined.
        return null;

    }

    /// <summary>
    /// The first config listing the level wins. If none lists it, the error is logged and
    /// STATIC_ALPHABETS is used.
    /// </summary>
    private TargetType GetCurrentBoxType(int level)
    {
        for(int i = 0; i < levelConfigItems.Length; i++)
        {
            for(int j = 0; j < levelConfigItems[i].levels.Length; j++)
            {
                if (level == levelConfigItems[i].levels[j])
                {
                    return levelConfigItems[i].type;
                }
            }
        }
        Debug.LogError("Invalid level Number");
        return TargetType.STATIC_ALPHABETS;
    }

    /// <summary>
    /// This reads currentBoxType, so SetupLevel sets the type before calling it. Each type maps to
    /// an id from 1 to 7, and any other value gives 1.
    /// </summary>
    private int GetCurrentTypeId(int level)
    {
        switch(currentBoxType)
        {
            case TargetType.STATIC_ALPHABETS:
                return 1;
            case TargetType.ALPHABETS_DISAPPEAR:
                return 2;
            case TargetType.STATIC_OBSTACLES:
                return 3;
            case TargetType.ALPHABETS_MOVE_HORIZONTALLY:
                return 4;
            case TargetType.TIMED_ALPHABETS:
                return 5;
            case TargetType.ALPHABETS_MOVING_DOWN:
                return 6;
            case TargetType.SHUFFLE_AND_HIDE:
                return 7;
        }
        return 1;
    }
}
