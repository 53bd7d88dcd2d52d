/// <summary>
/// Serializable record of one background skin, read from DataProvider into the store rows and
/// written back by UpdateSkinLists.
/// </summary>
[System.Serializable]
public class BGSkinItem
{
    public string name;
    public string path;
    public int isPurchased;
    public int price;

    public BGSkinItem(string name, string path, int isPurchased, int price)
    {
        this.name = name;
        this.path = path;
        this.isPurchased = isPurchased;
        this.price = price;
    }
}
