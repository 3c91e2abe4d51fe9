/// <summary>
/// Status type entry with a weight and a minimum and maximum time, kept in an array indexed by id
/// and read as four ints in order.
/// </summary>
public class GUnitSimpleAIStatusTypeConfig : BaseConfig
{
    private static GUnitSimpleAIStatusTypeConfig[] _dic;

    public int id;
    public int weight;
    public int timeMin;
    public int timeMax;

    public static GUnitSimpleAIStatusTypeConfig getG(int id)
    {
        // Returns null for ids outside 0 to Length - 1. The array must be installed through
        // setGDic beforehand.
        return (id >= 0 && id < _dic.Length) ? _dic[id] : null;
    }
    public static void setGDic(GUnitSimpleAIStatusTypeConfig[] dic)
    {
        _dic = dic;
    }
    public static GUnitSimpleAIStatusTypeConfig[] getGDic()
    {
        return _dic;
    }

    protected override void toReadBytesSimple(ShineEngine.BytesReadStream stream)
    {
        id = stream.readInt();
        weight = stream.readInt();
        timeMin = stream.readInt();
        timeMax = stream.readInt();
    }
    protected override void afterReadConfig()
    {
        base.afterReadConfig();
    }
    
    public static void afterReadConfigAll()
    {
    
    }
}
