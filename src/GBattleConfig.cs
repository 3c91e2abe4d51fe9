/// <summary>
/// Battle entry with five stage durations and an independence flag, read in a fixed order and
/// looked up by id through the static map set with setGDic.
/// </summary>
public class GBattleConfig : BattleConfig
{
    private static ShineEngine.IntObjectMap<GBattleConfig> _dic;

    public static GBattleConfig getG(int id)
    {
        return _dic.get(id);
    }
    public static void setGDic(ShineEngine.IntObjectMap<GBattleConfig> dic)
    {
        _dic = dic;
    }
    public static ShineEngine.IntObjectMap<GBattleConfig> getGDic()
    {
        return _dic;
    }
    
    protected override void toReadBytesSimple(ShineEngine.BytesReadStream stream)
    {
        id=stream.readInt();
        // The five state times are read one after another in the order enter, pre, running, over
        // and result. Swapping any of them in the data swaps their meaning here.
        enterStateTime=stream.readInt();
        preStateTime=stream.readInt();
        runningStateTime=stream.readInt();
        overStateTime=stream.readInt();
        resultStateTime=stream.readInt();
        isIndependent=stream.readBoolean();
    }

    protected override void afterReadConfig()
    {
        base.afterReadConfig();
    }
    
    public static void afterReadConfigAll()
    {
    
    }
}
