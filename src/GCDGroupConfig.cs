/// <summary>
/// Cooldown group entry whose stream record holds only its id. Lookups go through the static map
/// installed by setGDic.
/// </summary>
public class GCDGroupConfig : CDGroupConfig
{
    private static ShineEngine.IntObjectMap<GCDGroupConfig> _dic;

    public static GCDGroupConfig getG(int id)
    {
        return _dic.get(id);
    }
    public static void setGDic(ShineEngine.IntObjectMap<GCDGroupConfig> dic)
    {
        _dic = dic;
    }
    public static ShineEngine.IntObjectMap<GCDGroupConfig> getGDic()
    {
        return _dic;
    }
    
    protected override void toReadBytesSimple(ShineEngine.BytesReadStream stream)
    {
        id=stream.readInt();
    }

    protected override void afterReadConfig()
    {
        base.afterReadConfig();
    }
    
    public static void afterReadConfigAll()
    {
    
    }
}
