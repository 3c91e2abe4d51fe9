/// <summary>
/// Attribute entry with a name, a description and several int and flag settings. Lookups use a
/// plain array indexed by id and installed through setGDic.
/// </summary>
public class GAttributeConfig : AttributeConfig
{
    private static GAttributeConfig[] _dic;

    public static GAttributeConfig getG(int id)
    {
        // Ids outside the array give null instead of throwing. For example, with length 4, id 4 or
        // -1 returns null. The _dic array itself must already be set, or reading Length throws.
        return (id >= 0 && id < _dic.Length) ? _dic[id] : null;
    }
    public static void setGDic(GAttributeConfig[] dic)
    {
        _dic = dic;
    }
    public static GAttributeConfig[] getGDic()
    {
        return _dic;
    }

    protected override void toReadBytesSimple(ShineEngine.BytesReadStream stream)
    {
        id = stream.readInt();
        name = stream.readUTF();
        describe = stream.readUTF();
        method = stream.readInt();
        sendSelfType = stream.readInt();
        isCurrentDefaultFull = stream.readBoolean();
    }
    protected override void afterReadConfig()
    {
        base.afterReadConfig();
    }
    
    public static void afterReadConfigAll()
    {
    
    }
}
