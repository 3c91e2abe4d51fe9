/// <summary>
/// Cooldown entry looked up by id through the static map set with setGDic. The record is an id, a
/// length-prefixed list of group ids, the cooldown value and a keep type.
/// </summary>
public class GCDConfig : CDConfig
{
    private static ShineEngine.IntObjectMap<GCDConfig> _dic;

    public static GCDConfig getG(int id)
    {
        return _dic.get(id);
    }
    public static void setGDic(ShineEngine.IntObjectMap<GCDConfig> dic)
    {
        _dic = dic;
    }
    public static ShineEngine.IntObjectMap<GCDConfig> getGDic()
    {
        return _dic;
    }
    
    protected override void toReadBytesSimple(ShineEngine.BytesReadStream stream)
    {
        id=stream.readInt();
        {
            // The group count comes first. cd and keepType are read only after every group id, so
            // the count must match the data.
            int len = stream.readLen();
            groups = new int[len];
            int[] values = groups;
            for(int i=0;i<len;i++)
            {
                values[i] = stream.readInt();
            }
        }
        cd=stream.readInt();
        keepType=stream.readInt();
    }

    protected override void afterReadConfig()
    {
        base.afterReadConfig();
    }
    
    public static void afterReadConfigAll()
    {
    
    }
}
