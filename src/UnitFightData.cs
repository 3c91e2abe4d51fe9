/*
 * A unit's fight state: its skills by id, its attributes by type, its buffs by instance id and its
 * running cooldowns by CD id.
 */
using ShineEngine;

/// <summary>
/// 225-单位战斗数据
/// </summary>
public class UnitFightData:BaseData
{
	/** 数据ID */
	public const int dataID=225;
	
	/** 技能组 */
	public IntObjectMap<SkillData> skills;
	
	/** 属性组 */
	public IntIntMap attributes;
	
	/** buff组(实例ID) */
	public IntObjectMap<BuffData> buffs;
	
	/** 冷却组 */
	public IntObjectMap<CDData> cds;
	
	public UnitFightData()
	{
		_dataID=dataID;
	}
	
	public override string getDataClassName()
	{
		return "UnitFightData";
	}
	
	/// <summary>
	/// Reading starts with initDefault, so the four maps are fresh and empty and nothing from an
	/// earlier read survives. The stream holds four blocks in this order: skills, attributes,
	/// buffs, cooldowns. Each block is a length followed by that many entries. Skills and cooldowns
	/// are keyed by the id read inside each entry, and buffs by the instance id read inside each
	/// entry.
	/// </summary>
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		initDefault();
		
		for(int i=stream.readLen();i>0;--i)
		{
			SkillData v=new SkillData();
			v.readBytesSimple(stream);
			skills.put(v.id,v);
		}
		
		for(int i=stream.readLen();i>0;--i)
		{
			int key=stream.readInt();
			attributes.put(key,stream.readInt());
		}
		
		for(int i=stream.readLen();i>0;--i)
		{
			BuffData v=new BuffData();
			v.readBytesSimple(stream);
			buffs.put(v.instanceID,v);
		}
		
		for(int i=stream.readLen();i>0;--i)
		{
			CDData v=new CDData();
			v.readBytesSimple(stream);
			cds.put(v.id,v);
		}
	}
	
	/// <summary>
	/// Writes the same four blocks in the same order as toReadBytesSimple. The map keys of skills,
	/// buffs and cooldowns are not written, because reading takes them back from each entry.
	/// </summary>
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeLen(skills.size());
		foreach(SkillData v in skills)
			v.writeBytesSimple(stream);
		
		stream.writeLen(attributes.size());
		attributes.forEach((k,v)=>
		{
			stream.writeInt(k);
			stream.writeInt(v);
		});
		
		stream.writeLen(buffs.size());
		foreach(BuffData v in buffs)
			v.writeBytesSimple(stream);
		
		stream.writeLen(cds.size());
		foreach(CDData v in cds)
			v.writeBytesSimple(stream);
	}
	
	/// <summary>
	/// Every skill, buff and cooldown is cloned, so the copy shares no entry objects with the
	/// source.
	/// </summary>
	protected override void toCopy(BaseData data)
	{
		UnitFightData mData=(UnitFightData)data;
		initDefault();
		
		foreach(SkillData v in mData.skills)
			skills.put(v.id,(SkillData)v.clone());
		
		mData.attributes.forEach((k,v)=>attributes.put(k,v));
		
		foreach(BuffData v in mData.buffs)
			buffs.put(v.instanceID,(BuffData)v.clone());
		
		foreach(CDData v in mData.cds)
			cds.put(v.id,(CDData)v.clone());
	}
	
	public override void initDefault()
	{
		skills=new IntObjectMap<SkillData>();
		attributes=new IntIntMap();
		buffs=new IntObjectMap<BuffData>();
		cds=new IntObjectMap<CDData>();
	}
}
