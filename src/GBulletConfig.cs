/// <summary>
/// Bullet entry read in stream order and looked up by id through the static map set with setGDic.
/// The record ends with bindMotionID, which this class declares on top of the inherited fields.
/// </summary>
public class GBulletConfig : BulletConfig
{
    private static ShineEngine.IntObjectMap<GBulletConfig> _dic;

    public int bindMotionID;

    public static GBulletConfig getG(int id)
    {
        return _dic.get(id);
    }
    public static void setGDic(ShineEngine.IntObjectMap<GBulletConfig> dic)
    {
        _dic = dic;
    }
    public static ShineEngine.IntObjectMap<GBulletConfig> getGDic()
    {
        return _dic;
    }
    
    protected override void toReadBytesSimple(ShineEngine.BytesReadStream stream)
    {
        id=stream.readInt();
        name=stream.readUTF();
        attackID=stream.readInt();
        // This value is read as a float, unlike the int settings around it, so the writer must
        // emit four float bytes here.
        maxEnableDistance=stream.readFloat();
        needRecordValue=stream.readBoolean();
        keepAtMaxHit=stream.readBoolean();
        cantAbsorb=stream.readBoolean();
        hitDelay=stream.readInt();
        castPoint=stream.readInt();
        effectID=stream.readInt();
        // Read last, so it must be the final value in each record.
        bindMotionID=stream.readInt();
    }

    protected override void afterReadConfig()
    {
        base.afterReadConfig();
    }
    
    public static void afterReadConfigAll()
    {
    
    }
}
