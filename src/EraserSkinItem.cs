/// <summary>
/// Serializable eraser record; isPurchased 0 means not bought, and path names its sprite.
/// </summary>
[System.Serializable]
public class EraserSkinItem
{
    public string name;
    public string path;
    public int isPurchased;
    public int price;
}
