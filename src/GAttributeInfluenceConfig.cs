/// <summary>
/// Holds influence rows keyed jointly by vocation and firstID, stored in an int-keyed static map.
/// The record reads a byte, a short and then a length-prefixed array of DIntData, each of which
/// reads its own part of the stream.
/// </summary>
public class GAttributeInfluenceConfig : AttributeInfluenceConfig
{
    private static ShineEngine.IntObjectMap<GAttributeInfluenceConfig> _dic;

    public static GAttributeInfluenceConfig getG(int vocation,int firstID)
    {
        // Joins the two parts into one int key with vocation shifted up 16 bits. For example,
        // vocation 1 and firstID 10 give 65536 | 10 = 65546.
        return _dic.get((vocation<<16) | firstID);
    }
    public static void setGDic(ShineEngine.IntObjectMap<GAttributeInfluenceConfig> dic)
    {
        _dic = dic;
    }
    public static ShineEngine.IntObjectMap<GAttributeInfluenceConfig> getGDic()
    {
        return _dic;
    }
    
    protected override void toReadBytesSimple(ShineEngine.BytesReadStream stream)
    {
        // The widths read here (byte, then short) must match what was written, or every later
        // field shifts.
        vocation=stream.readByte();
        firstID=stream.readShort();
        {
            int len = stream.readLen();
            influence = new ShineEngine.DIntData[len];
            ShineEngine.DIntData[] values = influence;
            for(int i=0;i<len;++i)
            {
                ShineEngine.DIntData v=new ShineEngine.DIntData();
                v.readBytesSimple(stream);
                values[i]=v;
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
    /// Overloads for byte and short arguments build the same key as the int version, so callers can
    /// pass stored field types directly.
    /// </summary>
    public static GAttributeInfluenceConfig getG(byte vocation,short firstID)
    {
        return _dic.get((vocation<<16) | firstID);
    }
    public static GAttributeInfluenceConfig getG(byte vocation,int firstID)
    {
        return _dic.get((vocation<<16) | firstID);
    }
}
