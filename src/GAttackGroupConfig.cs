/// <summary>
/// Attack group entry whose stream record carries only its id. Lookups go through the static
/// id-keyed map installed by setGDic, which must be set before getG is called.
/// </summary>
public class GAttackGroupConfig : AttackGroupConfig
{
    private static ShineEngine.IntObjectMap<GAttackGroupConfig> _dic;

    public static GAttackGroupConfig getG(int id)
    {
        return _dic.get(id);
    }
    public static void setGDic(ShineEngine.IntObjectMap<GAttackGroupConfig> dic)
    {
        _dic = dic;
    }
    public static ShineEngine.IntObjectMap<GAttackGroupConfig> getGDic()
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
