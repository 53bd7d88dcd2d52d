/*
 * Gives each derived component a static Instance that is looked up lazily in the scene and cached.
 */
using UnityEngine;

public class Singleton<T> : MonoBehaviour where T : MonoBehaviour
{
    private static T instance;
    public static T Instance
    {
        get
        {
     
            // A destroyed Unity object also compares equal to null, so it is looked up again.
            if (instance == null)
            {
                instance = (T)FindObjectOfType(typeof(T));
                if (instance == null)
                {
                    Debug.LogWarning("An instance of " + typeof(T) +
                       " is needed in the scene, but there is none.");
                }

            }
            return instance;
        }
    }
}
