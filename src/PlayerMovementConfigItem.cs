/*
 * Serializable record that pairs an id with the list of level numbers it applies to.
 */
using UnityEngine;

[System.Serializable]
public class PlayerMovementConfigItem
{
    public int id;
    public int[] levels; 

    public PlayerMovementConfigItem(int id, int[] levels)
    {
        this.id = id;
        this.levels = levels;
         
    }
}
