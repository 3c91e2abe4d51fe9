/// <summary>
/// Holds one attack entry per id and level pair and stores them in a long-keyed static map. getG
/// combines the two parts into one key. toReadBytesSimple reads scalars, a nested DIntData, a
/// jagged int array for damages, a DIntData array for buffs and a second jagged array for moment
/// actions, all in one fixed order. Every nested array is its own length prefix followed by its
/// elements.
/// </summary>
public class GAttackLevelConfig : AttackLevelConfig
{
    private static ShineEngine.LongObjectMap<GAttackLevelConfig> _dic;

    public static GAttackLevelConfig getG(int id,int level)
    {
        // Packs the key with id in the upper bits and level in the low 16 bits. For example, id 5
        // and level 3 give 5<<16 = 327680, OR 3 = 327683.
        return _dic.get(((long)id<<16)|level);
    }
    public static void setGDic(ShineEngine.LongObjectMap<GAttackLevelConfig> dic)
    {
        _dic = dic;
    }
    public static ShineEngine.LongObjectMap<GAttackLevelConfig> getGDic()
    {
        return _dic;
    }

    protected override void toReadBytesSimple(ShineEngine.BytesReadStream stream)
    {
        id = stream.readInt();
        // The level is stored as a short in the stream, which keeps it within the 16 bits the
        // lookup key reserves for it.
        level = stream.readShort();
        scope = stream.readInt();
        {
            int len = stream.readLen();
            scopeArgs = new float[len];
            float[] values = scopeArgs;
            for(int i=0;i<len;i++)
            {
                values[i] = stream.readFloat();
            }
        }
        maxTargetNum = stream.readInt();
        // The bullet reads its own fields from the same stream position, so it must come between
        // maxTargetNum and damages.
        bullet=new ShineEngine.DIntData();
        bullet.readBytesSimple(stream);
        {
            int len = stream.readLen();
            // Outer length first, then for each row its own length and ints, so rows may differ in
            // size. For example, a stream of 2, 1, 7, 2, 8, 9 gives [[7], [8, 9]].
            damages = new int[len][];
            int[][] values = damages;
            for(int i=0;i<len;++i)
            {
                int[] values2;
                {
                    int len2 = stream.readLen();
                    values2 = new int[len2];
                    int[] values3 = values2;
                    for(int i2=0;i2<len2;i2++)
                    {
                        values3[i2] = stream.readInt();
                    }
                }
                values[i] = values2;
            }
        }
        addBuffProbID = stream.readInt();
        {
            int len = stream.readLen();
            addBuffs = new ShineEngine.DIntData[len];
            ShineEngine.DIntData[] values = addBuffs;
            for(int i=0;i<len;++i)
            {
                ShineEngine.DIntData v=new ShineEngine.DIntData();
                v.readBytesSimple(stream);
                values[i]=v;
            }
        }
        {
            int len = stream.readLen();
            momentActions = new int[len][];
            int[][] values = momentActions;
            for(int i=0;i<len;++i)
            {
                int[] values2;
                {
                    int len2 = stream.readLen();
                    values2 = new int[len2];
                    int[] values3 = values2;
                    for(int i2=0;i2<len2;i2++)
                    {
                        values3[i2] = stream.readInt();
                    }
                }
                values[i] = values2;
            }
        }
        spasticityValue = stream.readInt();
        attackBlowForce = stream.readInt();
        attackPushForce = stream.readInt();
        attackLiePushForce = stream.readInt();
    }
    protected override void afterReadConfig()
    {
        base.afterReadConfig();
    }
    
    public static void afterReadConfigAll()
    {
    
    }
    
    /// <summary>
    /// Overload for a short level that builds the same key as the int version, so equal values find
    /// the same entry.
    /// </summary>
    public static GAttackLevelConfig getG(int id,short level)
    {
        return _dic.get(((long)id<<16)|level);
    }
}
