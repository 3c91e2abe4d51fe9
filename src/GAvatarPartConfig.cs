/// <summary>
/// Avatar part entry keyed by type and id in a long-keyed static map. The stream record ends with
/// an extra mark string that this class declares.
/// </summary>
public class GAvatarPartConfig : AvatarPartConfig
{
    private static ShineEngine.LongObjectMap<GAvatarPartConfig> _dic;

    public string mark;

    public static GAvatarPartConfig getG(int type,int id)
    {
        // Type goes into the upper 32 bits and id into the lower ones. For example, type 2 and id
        // 7 give 8589934592 | 7 = 8589934599.
        return _dic.get((((long)type) << 32) | id);
    }
    public static void setGDic(ShineEngine.LongObjectMap<GAvatarPartConfig> dic)
    {
        _dic = dic;
    }
    public static ShineEngine.LongObjectMap<GAvatarPartConfig> getGDic()
    {
        return _dic;
    }
    
    protected override void toReadBytesSimple(ShineEngine.BytesReadStream stream)
    {
        type=stream.readInt();
        id=stream.readInt();
        source=stream.readUTF();
        proirity=stream.readInt();
        // The mark is read after the inherited fields, so it must be the last value in each
        // record.
        mark = stream.readUTF();
    }

    protected override void afterReadConfig()
    {
        base.afterReadConfig();
    }
    
    public static void afterReadConfigAll()
    {
    
    }
}
