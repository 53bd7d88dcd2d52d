/*
 * Holds a coin pack's product id, price and coin count, set together by the constructor.
 */
using UnityEngine;

[System.Serializable]
public class StoreItem : MonoBehaviour
{
    public string iD;
    public float price;
    public int itemCount;

    public StoreItem( int ItemCount, string Id, float Price)
    {
        itemCount = ItemCount;
        iD = Id;
        price = Price;
    }
}
