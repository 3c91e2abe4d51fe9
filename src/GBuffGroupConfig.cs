/// <summary>
/// Buff group entry whose stream record holds only its id. Lookups use the static id-keyed map,
/// which setGDic must install before getG is called.
/// </summary>
public class GBuffGroupConfig : BuffGroupConfig
{
    private static ShineEngine.IntObjectMap<GBuffGroupConfig> _dic;

    public static GBuffGroupConfig getG(int id)
    {
        return _dic.get(id);
    }
    public static void setGDic(ShineEngine.IntObjectMap<GBuffGroupConfig> dic)
    {
        _dic = dic;
    }
    public static ShineEngine.IntObjectMap<GBuffGroupConfig> getGDic()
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
