/// <summary>
/// Special move type entry with an id and one flag, stored in an array indexed by id.
/// </summary>
public class GUnitSpecialMoveTypeConfig : UnitSpecialMoveTypeConfig
{
    private static GUnitSpecialMoveTypeConfig[] _dic;

    public static GUnitSpecialMoveTypeConfig getG(int id)
    {
        // Out-of-range ids yield null. For example, with length 5, id 7 returns null.
        return (id >= 0 && id < _dic.Length) ? _dic[id] : null;
    }
    public static void setGDic(GUnitSpecialMoveTypeConfig[] dic)
    {
        _dic = dic;
    }
    public static GUnitSpecialMoveTypeConfig[] getGDic()
    {
        return _dic;
    }
    
    protected override void toReadBytesSimple(ShineEngine.BytesReadStream stream)
    {
        id=stream.readInt();
        underCantMove=stream.readBoolean();
    }

    protected override void afterReadConfig()
    {
        base.afterReadConfig();
    }
    
    public static void afterReadConfigAll()
    {
    
    }
}
