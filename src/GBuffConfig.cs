/// <summary>
/// Buff entry read in stream order: id, name, a length-prefixed group list, several int settings, a
/// flag, a length-prefixed subNums list, then an effect id and an explanation text. Lookup is by id
/// through the static map set with setGDic.
/// </summary>
public class GBuffConfig : BuffConfig
{
    private static ShineEngine.IntObjectMap<GBuffConfig> _dic;

    public static GBuffConfig getG(int id)
    {
        return _dic.get(id);
    }
    public static void setGDic(ShineEngine.IntObjectMap<GBuffConfig> dic)
    {
        _dic = dic;
    }
    public static ShineEngine.IntObjectMap<GBuffConfig> getGDic()
    {
        return _dic;
    }
    
    protected override void toReadBytesSimple(ShineEngine.BytesReadStream stream)
    {
        id=stream.readInt();
        name=stream.readUTF();
        {
            // A length prefix then ints. A zero length leaves an empty array, and the four ints
            // after it are read only once every group id is consumed.
            int len = stream.readLen();
            groups = new int[len];
            int[] values = groups;
            for(int i=0;i<len;i++)
            {
                values[i] = stream.readInt();
            }
        }
        influenceType=stream.readInt();
        plusType=stream.readInt();
        plusMax=stream.readInt();
        keepType=stream.readInt();
        removeAtDead=stream.readBoolean();
        {
            // Same layout as groups. It sits between removeAtDead and effect, so its count decides
            // where effect is read from.
            int len = stream.readLen();
            subNums = new int[len];
            int[] values = subNums;
            for(int i=0;i<len;i++)
            {
                values[i] = stream.readInt();
            }
        }
        effect=stream.readInt();
        explain=stream.readUTF();
    }

    protected override void afterReadConfig()
    {
        base.afterReadConfig();
    }
    
    public static void afterReadConfigAll()
    {
    
    }
}
