/// <summary>
/// Facade entry looked up by id. Its record holds a model id, a length-prefixed array of DIntData
/// parts, each reading its own fields, and a priority read last.
/// </summary>
public class GFacadeConfig : FacadeConfig
{
    private static ShineEngine.IntObjectMap<GFacadeConfig> _dic;

    public static GFacadeConfig getG(int id)
    {
        return _dic.get(id);
    }
    public static void setGDic(ShineEngine.IntObjectMap<GFacadeConfig> dic)
    {
        _dic = dic;
    }
    public static ShineEngine.IntObjectMap<GFacadeConfig> getGDic()
    {
        return _dic;
    }
    
    protected override void toReadBytesSimple(ShineEngine.BytesReadStream stream)
    {
        id=stream.readInt();
        modelID=stream.readInt();
        {
            int len = stream.readLen();
            // One DIntData is created per element and reads its values in place, so the priority
            // after the array starts only where the last part ends.
            parts = new ShineEngine.DIntData[len];
            ShineEngine.DIntData[] values = parts;
            for(int i=0;i<len;++i)
            {
                ShineEngine.DIntData v=new ShineEngine.DIntData();
                v.readBytesSimple(stream);
                values[i]=v;
            }
        }
        proirity=stream.readInt();
    }

    protected override void afterReadConfig()
    {
        base.afterReadConfig();
    }
    
    public static void afterReadConfigAll()
    {
    
    }
}
