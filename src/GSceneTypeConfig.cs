/// <summary>
/// Scene type entry with an id and an instance type, kept in an array indexed by id, where
/// out-of-range ids give null.
/// </summary>
public class GSceneTypeConfig : SceneTypeConfig
{
    private static GSceneTypeConfig[] _dic;

    public static GSceneTypeConfig getG(int id)
    {
        return (id >= 0 && id < _dic.Length) ? _dic[id] : null;
    }
    public static void setGDic(GSceneTypeConfig[] dic)
    {
        _dic = dic;
    }
    public static GSceneTypeConfig[] getGDic()
    {
        return _dic;
    }
    
    protected override void toReadBytesSimple(ShineEngine.BytesReadStream stream)
    {
        id=stream.readInt();
        instanceType=stream.readInt();
    }

    protected override void afterReadConfig()
    {
        base.afterReadConfig();
    }
    
    public static void afterReadConfigAll()
    {
    
    }
}
