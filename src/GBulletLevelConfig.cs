/// <summary>
/// Holds one bullet entry per id and level in a long-keyed static map. The record is id, a short
/// level, a cast type, length-prefixed float arguments and two int limits.
/// </summary>
public class GBulletLevelConfig : BulletLevelConfig
{
    private static ShineEngine.LongObjectMap<GBulletLevelConfig> _dic;

    public static GBulletLevelConfig getG(int id,int level)
    {
        // Same packing as the other level tables. For example, id 3 and level 1 give 196608 | 1 =
        // 196609.
        return _dic.get(((long)id<<16)|level);
    }
    public static void setGDic(ShineEngine.LongObjectMap<GBulletLevelConfig> dic)
    {
        _dic = dic;
    }
    public static ShineEngine.LongObjectMap<GBulletLevelConfig> getGDic()
    {
        return _dic;
    }
    
    protected override void toReadBytesSimple(ShineEngine.BytesReadStream stream)
    {
        id=stream.readInt();
        level=stream.readShort();
        castType=stream.readInt();
        {
            // A length prefix then floats. A zero length gives an empty castArgs array, and the
            // two int limits follow right after it.
            int len = stream.readLen();
            castArgs = new float[len];
            float[] values = castArgs;
            for(int i=0;i<len;i++)
            {
                values[i] = stream.readFloat();
            }
        }
        eachHitNum=stream.readInt();
        maxInfluenceNum=stream.readInt();
    }

    protected override void afterReadConfig()
    {
        base.afterReadConfig();
    }
    
    public static void afterReadConfigAll()
    {
    
    }
    
    /// <summary>
    /// Short-level overload producing the same key as the int version.
    /// </summary>
    public static GBulletLevelConfig getG(int id,short level)
    {
        return _dic.get(((long)id<<16)|level);
    }
}
