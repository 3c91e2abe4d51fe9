/// <summary>
/// Effect entry holding flags, a stack limit, source, mark and sound strings, and two
/// length-prefixed float lists, looked up by id. afterReadConfig builds rectT from the rect floats
/// once the base step is done.
/// </summary>
public class GEffectConfig : EffectConfig
{
    private static ShineEngine.IntObjectMap<GEffectConfig> _dic;

    public int sourceType;
    public float[] pos;
    public float[] rect;
    /// <summary>
    /// Never read from the stream. It is built from rect in afterReadConfig.
    /// </summary>
    public SRect rectT;
    public string mark;
    
    public static GEffectConfig getG(int id)
    {
        return _dic.get(id);
    }
    public static void setGDic(ShineEngine.IntObjectMap<GEffectConfig> dic)
    {
        _dic = dic;
    }
    public static ShineEngine.IntObjectMap<GEffectConfig> getGDic()
    {
        return _dic;
    }
    
    protected override void toReadBytesSimple(ShineEngine.BytesReadStream stream)
    {
        id=stream.readInt();
        isOnce=stream.readBoolean();
        isSME=stream.readBoolean();
        isSyncDirection=stream.readBoolean();
        plusMax=stream.readInt();
        sourceType=stream.readInt();
        source=stream.readUTF();
        mark=stream.readUTF();
        sound=stream.readUTF();
        {
            // pos and rect each have a length prefix followed by floats. A zero length gives an
            // empty array, and rect starts right after the last pos value.
            int len = stream.readLen();
            pos = new float[len];
            float[] values = pos;
            for(int i=0;i<len;i++)
            {
                values[i] = stream.readFloat();
            }
        }
        {
            int len = stream.readLen();
            rect = new float[len];
            float[] values = rect;
            for(int i=0;i<len;i++)
            {
                values[i] = stream.readFloat();
            }
        }
    }

    protected override void afterReadConfig()
    {
        base.afterReadConfig();
        // Placed after the base step, and it relies on rect having been filled by
        // toReadBytesSimple.
        rectT=SRect.createByConfig(rect);
    }
    
    public static void afterReadConfigAll()
    {
    }
}
