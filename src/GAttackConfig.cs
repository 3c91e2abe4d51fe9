/// <summary>
/// Holds one attack entry and a class-wide lookup table of such entries keyed by id. setGDic
/// installs the table, while getG and getGDic read it, so setGDic has to run before getG or the
/// call dereferences a null map. toReadBytesSimple fills the fields in a fixed stream order. Each
/// array in the stream is a length prefix followed by that many elements.
/// </summary>
public class GAttackConfig : AttackConfig
{
    private static ShineEngine.IntObjectMap<GAttackConfig> _dic;

    public static GAttackConfig getG(int id)
    {
        return _dic.get(id);
    }
    public static void setGDic(ShineEngine.IntObjectMap<GAttackConfig> dic)
    {
        _dic = dic;
    }
    public static ShineEngine.IntObjectMap<GAttackConfig> getGDic()
    {
        return _dic;
    }

    protected override void toReadBytesSimple(ShineEngine.BytesReadStream stream)
    {
        id = stream.readInt();
        {
            // A zero length gives an empty array, not null. The booleans after this block are read
            // only once every element is consumed, so the count must match what was written.
            int len = stream.readLen();
            influenceType = new bool[len];
            bool[] values = influenceType;
            for(int i=0;i<len;i++)
            {
                values[i] = stream.readBoolean();
            }
        }
        passDamage = stream.readBoolean();
        canCrit = stream.readBoolean();
        canDodge = stream.readBoolean();
        canReDamage = stream.readBoolean();
        {
            // Same length-prefixed layout as above, here holding ints; the single ints and flags
            // that follow depend on this block consuming exactly len values.
            int len = stream.readLen();
            groups = new int[len];
            int[] values = groups;
            for(int i=0;i<len;i++)
            {
                values[i] = stream.readInt();
            }
        }
        killShowType = stream.readInt();
        attackEffect = stream.readInt();
        attackGroundEffect = stream.readInt();
        hitEffect = stream.readInt();
        attackWeight = stream.readInt();
        canAttackBlow = stream.readBoolean();
        canAttackDown = stream.readBoolean();
        canAttackLie = stream.readBoolean();
    }
    protected override void afterReadConfig()
    {
        base.afterReadConfig();
    }
    
    public static void afterReadConfigAll()
    {
    
    }
}
