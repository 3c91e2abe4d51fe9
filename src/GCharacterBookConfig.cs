/// <summary>
/// Character book entry kept in an array indexed by sid. Its record holds two character ints, a
/// resource name and length-prefixed background color ints. generateAfterReadConfig turns the
/// resource name into a resource id in sourceT.
/// </summary>
public class GCharacterBookConfig : BaseConfig
{
    private static GCharacterBookConfig[] _dic;

    public int sid;
    public int characterFightType;
    public int characterId;
    public string source;
    public int sourceT;
    public int[] bgColor;

    /// <summary>
    /// Returns null for sid outside the array bounds, such as -1 or Length.
    /// </summary>
    public static GCharacterBookConfig getG(int sid)
    {
        return (sid >= 0 && sid < _dic.Length) ? _dic[sid] : null;
    }
    public static void setGDic(GCharacterBookConfig[] dic)
    {
        _dic = dic;
    }
    public static GCharacterBookConfig[] getGDic()
    {
        return _dic;
    }

    protected override void toReadBytesSimple(ShineEngine.BytesReadStream stream)
    {
        sid = stream.readInt();
        // characterId comes before characterFightType in the stream, the reverse of the field
        // declarations, and the reader must keep this order.
        characterId = stream.readInt();
        characterFightType = stream.readInt();
        source = stream.readUTF();
        {
            int len = stream.readLen();
            bgColor = new int[len];
            int[] values = bgColor;
            for(int i=0;i<len;i++)
            {
                values[i] = stream.readInt();
            }
        }
    }
    protected override void afterReadConfig()
    {
        base.afterReadConfig();
    }
    
    public static void afterReadConfigAll()
    {
    }
    /// <summary>
    /// Uses source, which toReadBytesSimple sets, to fill sourceT, which the stream never carries.
    /// </summary>
    protected override void generateAfterReadConfig()
    {
        sourceT = ShineEngine.LoadControl.getResourceIDByName(source);
    }
}
