/*
 * What one attack did to one unit: each damage as its type and amount (a heal as HpAdd), and
 * whether it was a critical hit.
 */
using ShineEngine;

/// <summary>
/// 208-单次伤害数据
/// </summary>
public class DamageOneData:BaseData
{
	/** 数据ID */
	public const int dataID=208;
	
	/** 伤害组(类型:值) */
	public SList<DIntData> damages=new SList<DIntData>();
	
	/** 是否暴击 */
	public bool isCrit;
	
	public DamageOneData()
	{
		_dataID=dataID;
	}
	
	public override string getDataClassName()
	{
		return "DamageOneData";
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		damages=new SList<DIntData>();
		
		for(int i=stream.readLen();i>0;--i)
		{
			DIntData v=new DIntData();
			v.readBytesSimple(stream);
			damages.add(v);
		}
		
		isCrit=stream.readBoolean();
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeLen(damages.size());
		
		foreach(DIntData v in damages)
			v.writeBytesSimple(stream);
		
		stream.writeBoolean(isCrit);
	}
}
