/*
 * Creates the persistent singleton prefab once per app run and keeps it across scene loads. The
 * static isFirstTime flag, cleared in Start, stops later loads of this scene from creating
 * duplicates. Setting clearPrefs wipes all PlayerPrefs on every Awake.
 */
using UnityEngine;

public class GameInitializer : MonoBehaviour
{
    public bool clearPrefs;

    [SerializeField]
    private GameObject _persistentSingleton;

    static bool isFirstTime = true;

    void Awake()
    {
        if(clearPrefs)
        {
            PlayerPrefs.DeleteAll();
        }
      
        if(isFirstTime)
        {
            GameObject persistentObj = GameObject.Instantiate(_persistentSingleton);
            DontDestroyOnLoad(persistentObj);
        }
    }

    // Use this for initialization
    void Start()
    {
        isFirstTime = false;
    }
}
