/*
 * Loads Unity Resources by path and caches each result, so each path is loaded from Resources at
 * most once per run.
 */
using System.Collections.Generic;
using UnityEngine;

public static partial class WowResourceHelper
{
    /// <summary>
    /// This cache is static and shared by LoadSprite and LoadResource, keyed by path only.
    /// </summary>
    static Dictionary<string, Object> resourcesCache = new Dictionary<string,Object>();
    public static GameObject InstantiateGameObject ( string path )
    {
        return GameObject.Instantiate( LoadResource<GameObject>( path ) );
    }

    public static GameObject InstantiateGameObject ( string path, Vector3 position, Quaternion rotation )
    {
        return Object.Instantiate( LoadResource( path ), position, rotation ) as GameObject;
    }

    public static Sprite LoadSprite ( string path )
    {
        Object tempObj;
        // A path is cached even when loading failed. The error is therefore logged once, and later
        // calls return null without retrying.
        if ( resourcesCache.TryGetValue( path, out tempObj ) )
        {
            return ( tempObj as Sprite );
        }

        tempObj = Resources.Load<Sprite>( path );

        if ( tempObj == null )
            Debug.LogError( "Resource not found: " + path );

        resourcesCache.Add( path, tempObj );

        return ( tempObj as Sprite );
    }

    public static T LoadResource<T> ( string path ) where T : Object
    {
        // The cast yields null if the object at the path is not a T.
        return ( LoadResource( path ) as T );
    }

    public static Object LoadResource ( string path )
    {
        Object tempObj;
        if ( resourcesCache.TryGetValue( path, out tempObj ) )
        {
            return tempObj;
        }

        tempObj = Resources.Load( path );

        if ( tempObj == null )
            Debug.LogError( "Resource not found: " + path );

        resourcesCache.Add( path, tempObj );

        return tempObj;
    }
}
