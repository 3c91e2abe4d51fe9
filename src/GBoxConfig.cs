/// <summary>
/// Shop box entry read straight from the stream, with an icon name that is later turned into a
/// resource id. Lookup is by id through the static map installed with setGDic.
/// </summary>
public class GBoxConfig : BaseConfig
{
    private static ShineEngine.IntObjectMap<GBoxConfig> _dic;

    public int id;
    public string name;
    public string description;
    public string iconInShop;
    /// <summary>
    /// Not part of the stream. generateAfterReadConfig fills it from iconInShop.
    /// </summary>
    public int iconInShopT;
    public int cost;
    public int sp;

    public static GBoxConfig getG(int id)
    {
        return _dic.get(id);
    }
    public static void setGDic(ShineEngine.IntObjectMap<GBoxConfig> dic)
    {
        _dic = dic;
    }
    public static ShineEngine.IntObjectMap<GBoxConfig> getGDic()
    {
        return _dic;
    }

    protected override void toReadBytesSimple(ShineEngine.BytesReadStream stream)
    {
        id = stream.readInt();
        name = stream.readUTF();
        description = stream.readUTF();
        iconInShop = stream.readUTF();
        cost = stream.readInt();
        sp = stream.readInt();
    }
    /// <summary>
    /// Needs iconInShop to have been set by toReadBytesSimple, since it resolves that name into a
    /// resource id.
    /// </summary>
    protected override void generateAfterReadConfig()
    {
        iconInShopT = ShineEngine.LoadControl.getResourceIDByName(iconInShop);
    }
    protected override void afterReadConfig()
    {
        base.afterReadConfig();
    }
    
    public static void afterReadConfigAll()
    {
    }
}
