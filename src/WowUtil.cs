using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// General Utilities
/// </summary>
public static class WowUtil
{
    #region Json

    /// <summary>
    /// Serializes the object to JSon
    /// </summary>
    /// <param name="obj">The object to serialize</param>
    /// <param name="typeName">Should we encode type names with the data. This is REQUIRED for updating static resource from json file. </param>
    /// <returns>string representation of the object in JSon</returns>
    public static string ToJson ( this object obj, Formatting format = Formatting.None, TypeNameHandling typeName = TypeNameHandling.None )
    {
        // With TypeNameHandling.None, the output is plain JSON without type fields.
        return ToJson( obj, format, new JsonSerializerSettings() { TypeNameHandling = typeName } );
    }

    /// <summary>
    /// Serializes the object to JSon
    /// </summary>
    /// <param name="obj">The object to serialize</param>
    /// <param name="settings">Json Settings. </param>
    /// <returns>string representation of the object in JSon</returns>
    public static string ToJson ( this object obj, Formatting format, JsonSerializerSettings settings )
    {
        return JsonConvert.SerializeObject( obj, format, settings );
    }

    /// <summary>
    /// Converts a JSon string to object.
    /// </summary>
    /// <param name="json">The json string</param>
    /// <returns>The parsed jsond object</returns>
    public static T ToObject<T> ( string json, TypeNameHandling typeName = TypeNameHandling.None )
    {
        // Empty text returns default(T), which is null for classes. Malformed JSON throws a
        // JsonReaderException instead of returning null, so callers' null checks only cover empty
        // input.
        return ToObject<T>( json, new JsonSerializerSettings() { TypeNameHandling = typeName } );
    }

    /// <summary>
    /// Converts a JSon string to object.
    /// </summary>
    /// <param name="json">The json string</param>
    /// <returns>The parsed jsond object</returns>
    public static T ToObject<T> ( string json, JsonSerializerSettings settings )
    {
        return JsonConvert.DeserializeObject<T>( json, settings );
    }

    #endregion Json

    #region  Array

    /// <summary>
    /// Swaps in place and returns the same array. An index out of range throws, and equal indices
    /// leave the array unchanged.
    /// </summary>
    public static T[] SwapElements<T> ( T[] array, int index1, int index2 )
    {
        T temp = array[ index1 ];
        array[ index1 ] = array[ index2 ];
        array[ index2 ] = temp;

        return array;
    }

    /// <summary>
    /// Strings are immutable, so a new string is built. The first character is read before copying,
    /// so ("abc", 0, 2) gives "cba".
    /// </summary>
    public static string SwapElements ( string array, int index1, int index2 )
    {
        char temp = array[ index1 ];
        char[] temporaryCharArray = array.ToCharArray();

        temporaryCharArray[ index1 ] = temporaryCharArray[ index2 ];

        temporaryCharArray[ index2 ] = temp;
        return new string( temporaryCharArray );
    }
    #endregion

    #region GameObject
    public static void SetGlobalTransform ( this GameObject obj, Transform transform )
    {
        obj.transform.position = transform.position;
        obj.transform.rotation = transform.rotation;
    }

    public static void SetGlobalTransform ( this GameObject obj, Vector3 position, Quaternion rotation )
    {
        obj.transform.position = position;
        obj.transform.rotation = rotation;
    }

    public static void SetLocalTransform ( this GameObject obj, Transform transform )
    {
        // Takes the world position and rotation of transform and assigns them as local values on
        // obj.
        obj.transform.localPosition = transform.position;
        obj.transform.localRotation = transform.rotation;
    }

    public static void SetLocalTransform ( this GameObject obj, Vector3 position, Quaternion rotation )
    {
        obj.transform.localPosition = position;
        obj.transform.localRotation = rotation;
    }

    public static void SetAnchoredTransform ( this GameObject obj, Vector3 position, Quaternion rotation )
    {
        // anchoredPosition is a Vector2, so position.z is dropped.
        obj.GetComponent<RectTransform>().anchoredPosition = position;
        obj.transform.localRotation = rotation;
    }

    public static void AddToCanvas ( GameObject objToAdd )
    {
        // Needs an object tagged "MainCanvas". Without one, objToAdd keeps its current parent.
        // SetParent with false keeps local values, and SetAsLastSibling draws the object above its
        // siblings.
        GameObject canvas = GameObject.FindGameObjectWithTag( "MainCanvas" );
        if ( canvas != null )
        {
            objToAdd.transform.SetParent( canvas.transform, false );
            objToAdd.transform.SetAsLastSibling();
        }
    }

    public static void AddToParent ( GameObject objToAdd, GameObject parent )
    {
        if ( parent != null )
        {
            objToAdd.transform.SetParent( parent.transform, false );
            objToAdd.transform.SetAsLastSibling();
        }
    }

    #endregion

    #region URL
    public static void OpenURL ( string url )
    {
        Application.OpenURL(url);
    }
    #endregion

    public static bool IsNewUser ()
    {
        // A missing key defaults to 1, so a fresh install counts as new until ChangeUserStatus
        // stores something else.
        return PlayerPrefs.GetInt( "newuserkey", 1 ) == 1;
    }

    public static void ChangeUserStatus ( int value )
    {
        PlayerPrefs.SetInt( "newuserkey", value );
        PlayerPrefs.Save();
    }

    public static void VibrateDevice ()
    {
    }
}
