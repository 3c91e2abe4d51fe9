/// <summary>
/// Call-way entry with an id, a name and a description, looked up through a plain array indexed by
/// id.
/// </summary>
public class GCallWayConfig : CallWayConfig
{
    private static GCallWayConfig[] _dic;

    public static GCallWayConfig getG(int id)
    {
        // Out-of-range ids return null. For example, with length 3, id 3 returns null rather than
        // throwing.
        return (id >= 0 && id < _dic.Length) ? _dic[id] : null;
    }
    public static void setGDic(GCallWayConfig[] dic)
    {
        _dic = dic;
    }
    public static GCallWayConfig[] getGDic()
    {
        return _dic;
    }
    
    protected override void toReadBytesSimple(ShineEngine.BytesReadStream stream)
    {
        id=stream.readInt();
        name=stream.readUTF();
        describe=stream.readUTF();
    }

    protected override void afterReadConfig()
    {
        base.afterReadConfig();
    }
    
    public static void afterReadConfigAll()
    {
    
    }
}
