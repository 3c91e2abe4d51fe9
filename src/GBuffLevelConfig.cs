/// <summary>
/// Holds one buff entry per id and level in a long-keyed static map. toReadBytesSimple reads three
/// jagged int arrays (actions, overActions and plusMaxActions) around the timing fields. Each
/// jagged array is an outer count followed by, for each row, its own count and ints.
/// </summary>
public class GBuffLevelConfig : BuffLevelConfig
{
    private static ShineEngine.LongObjectMap<GBuffLevelConfig> _dic;

    public static GBuffLevelConfig getG(int id,int level)
    {
        // Id is shifted up 16 bits and level fills the low bits. For example, id 12 and level 2
        // give 786432 | 2 = 786434.
        return _dic.get(((long)id<<16)|level);
    }
    public static void setGDic(ShineEngine.LongObjectMap<GBuffLevelConfig> dic)
    {
        _dic = dic;
    }
    public static ShineEngine.LongObjectMap<GBuffLevelConfig> getGDic()
    {
        return _dic;
    }

    protected override void toReadBytesSimple(ShineEngine.BytesReadStream stream)
    {
        id = stream.readInt();
        level = stream.readShort();
        {
            int len = stream.readLen();
            // Rows can differ in length. For example, 2, 2, 4, 5, 0 gives [[4, 5], []], since a
            // zero inner length makes an empty row.
            actions = new int[len][];
            int[][] values = actions;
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
        lastTime = stream.readInt();
        // lastNum is read as a short, so it takes a narrower slot in the stream than lastTime
        // before it.
        lastNum = stream.readShort();
        {
            int len = stream.readLen();
            // overActions and plusMaxActions use the same nested layout as actions and follow it
            // directly, so a miscount in any row shifts everything after it.
            overActions = new int[len][];
            int[][] values = overActions;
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
        {
            int len = stream.readLen();
            plusMaxActions = new int[len][];
            int[][] values = plusMaxActions;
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
    }

    protected override void afterReadConfig()
    {
        base.afterReadConfig();
    }
    
    public static void afterReadConfigAll()
    {
    
    }
    
    /// <summary>
    /// Short-level overload that builds the same key as the int version above.
    /// </summary>
    public static GBuffLevelConfig getG(int id,short level)
    {
        return _dic.get(((long)id<<16)|level);
    }
}
