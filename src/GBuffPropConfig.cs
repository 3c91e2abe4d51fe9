/// <summary>
/// Buff property entry whose record layout is left entirely to the base reader, with lookups
/// through a plain array set by setGDic.
/// </summary>
public class GBuffPropConfig : BuffPropConfig
{
    private static GBuffPropConfig[] _dic;

    public static GBuffPropConfig getG(int id)
    {
        // There is no range check here, so id must lie inside the array or the indexer throws.
        return _dic[id];
    }
    public static void setGDic(GBuffPropConfig[] dic)
    {
        _dic = dic;
    }
    public static GBuffPropConfig[] getGDic()
    {
        return _dic;
    }

    protected override void toReadBytesSimple(ShineEngine.BytesReadStream stream)
    {
        base.toReadBytesSimple(stream);
    }
}
