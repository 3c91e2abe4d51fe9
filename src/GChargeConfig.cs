/// <summary>
/// Charge entry read from the stream and looked up by id through the static map set with setGDic.
/// Its shop icon name is later turned into a resource id.
/// </summary>
public class GChargeConfig : BaseConfig
{
    private static ShineEngine.IntObjectMap<GChargeConfig> _dic;

    public int id;
    public string name;
    public string description;
    public string iconInShop;
    /// <summary>
    /// Not read from the stream. generateAfterReadConfig sets it from iconInShop.
    /// </summary>
    public int iconInShopT;
    public int cost;
    public int diamond;

    public static GChargeConfig getG(int id)
    {
        return _dic.get(id);
    }
    public static void setGDic(ShineEngine.IntObjectMap<GChargeConfig> dic)
    {
        _dic = dic;
    }
    public static ShineEngine.IntObjectMap<GChargeConfig> getGDic()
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
        diamond = stream.readInt();
    }
    /// <summary>
    /// Depends on iconInShop having already been set by toReadBytesSimple.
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
