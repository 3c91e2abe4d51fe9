/// <summary>
/// Character entry adding display data: animation names, skin, left and right paint offsets and
/// scales, an attribute float list, and purchase and kill-icon values. toReadBytesSimple reads
/// everything in stream order. generateAfterReadConfig maps three names to resource ids.
/// afterReadConfigAll copies the entries of the id-keyed map into a flat array that getConfigList
/// returns, so setGDic must run before afterReadConfigAll.
/// </summary>
public class GCharacterConfig : CharacterConfig
{
    private static ShineEngine.IntObjectMap<GCharacterConfig> _dic;
    /// <summary>
    /// Filled only by afterReadConfigAll and null until it runs.
    /// </summary>
    private static GCharacterConfig[] _list;

    public string paintAnimation;
    /// <summary>
    /// Not in the stream. generateAfterReadConfig derives it from paintAnimation, the same way
    /// characterAnimationT and killIconT are derived.
    /// </summary>
    public int paintAnimationT;
    public string characterAnimation;
    public int characterAnimationT;
    public float[] attribute;
    public string paintAnimationSkin;
    public bool canBuy;
    public ShineEngine.DIntData paintRightOffset;
    public ShineEngine.DIntData paintLeftOffset;
    public float paintRightScale;
    public float paintLeftScale;
    public string name;
    public float characterScale;
    public ShineEngine.DIntData characterOffset;
    public int price;
    public string killIcon;
    public int killIconT;
    public int buyLevel;

    public static GCharacterConfig getG(int id)
    {
        return _dic.get(id);
    }
    public static void setGDic(ShineEngine.IntObjectMap<GCharacterConfig> dic)
    {
        _dic = dic;
    }
    public static ShineEngine.IntObjectMap<GCharacterConfig> getGDic()
    {
        return _dic;
    }

    protected override void toReadBytesSimple(ShineEngine.BytesReadStream stream)
    {
        id = stream.readInt();
        name = stream.readUTF();
        icon = stream.readUTF();
        fightUnitID = stream.readInt();
        paintAnimation = stream.readUTF();
        paintAnimationSkin = stream.readUTF();
        // The left offset is read before the right one, the reverse of the declarations, and the
        // stream must match this order.
        paintLeftOffset = new ShineEngine.DIntData();
        paintLeftOffset.readBytesSimple(stream);
        paintRightOffset = new ShineEngine.DIntData();
        paintRightOffset.readBytesSimple(stream);
        paintLeftScale = stream.readFloat();
        paintRightScale = stream.readFloat();
        characterAnimation = stream.readUTF();
        characterOffset = new ShineEngine.DIntData();
        characterOffset.readBytesSimple(stream);
        characterScale = stream.readFloat();
        {
            // A length prefix then floats, which leaves an empty array on zero. canBuy and the
            // rest are read after it.
            int len = stream.readLen();
            attribute = new float[len];
            float[] values = attribute;
            for(int i=0;i<len;i++)
            {
                values[i] = stream.readFloat();
            }
        }
        canBuy = stream.readBoolean();
        price = stream.readInt();
        buyLevel = stream.readInt();
        killIcon = stream.readUTF();
    }
    protected override void afterReadConfig()
    {
        base.afterReadConfig();
    }
    
    public static void afterReadConfigAll()
    {
        // Sized by the map's entry count rather than by the length of the getValues array, which
        // can hold empty slots.
        _list = new GCharacterConfig[_dic.size()];
        int index = 0;
        GCharacterConfig[] values = _dic.getValues();
        // Walks the value array from its end, so the list comes out in reverse slot order. For
        // example, slots [a, null, b] with size 2 give [b, a].
        for(int i = values.Length - 1;i >= 0;--i)
        {
            GCharacterConfig v;
            // Empty slots are skipped, so index counts only real entries.
            if((v = values[i])!=null)
            {
                _list[index++] = v;
            }
        }
    }
    
    protected override void generateAfterReadConfig()
    {
        // The base step runs first, then the names read by toReadBytesSimple are mapped to
        // resource ids.
        base.generateAfterReadConfig();
        paintAnimationT = ShineEngine.LoadControl.getResourceIDByName(paintAnimation);
        characterAnimationT = ShineEngine.LoadControl.getResourceIDByName(characterAnimation);
        killIconT = ShineEngine.LoadControl.getResourceIDByName(killIcon);
    }
    
    /// <summary>
    /// Returns the stored array itself, not a copy made here.
    /// </summary>
    public static GCharacterConfig[] getConfigList()
    {
        return _list;
    }
}
