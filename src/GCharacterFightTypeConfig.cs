/// <summary>
/// Fight type entry with two icon names, looked up through an array indexed by id.
/// generateAfterReadConfig turns both names into resource ids.
/// </summary>
public class GCharacterFightTypeConfig : BaseConfig
{
    private static GCharacterFightTypeConfig[] _dic;

    public int id;
    public string icon;
    public int iconT;
    public string iconBg;
    public int iconBgT;

    public static GCharacterFightTypeConfig getG(int id)
    {
        // Gives null for ids below 0 or at or past the array length.
        return (id >= 0 && id < _dic.Length) ? _dic[id] : null;
    }
    public static void setGDic(GCharacterFightTypeConfig[] dic)
    {
        _dic = dic;
    }
    public static GCharacterFightTypeConfig[] getGDic()
    {
        return _dic;
    }

    protected override void toReadBytesSimple(ShineEngine.BytesReadStream stream)
    {
        id = stream.readInt();
        icon = stream.readUTF();
        iconBg = stream.readUTF();
    }
    /// <summary>
    /// Both names come from toReadBytesSimple, so they must be read before the ids can be resolved.
    /// Neither id field is in the stream.
    /// </summary>
    protected override void generateAfterReadConfig()
    {
        iconT = ShineEngine.LoadControl.getResourceIDByName(icon);
        iconBgT = ShineEngine.LoadControl.getResourceIDByName(iconBg);
    }
    protected override void afterReadConfig()
    {
        base.afterReadConfig();
    }

    public static void afterReadConfigAll()
    {
    }
}
