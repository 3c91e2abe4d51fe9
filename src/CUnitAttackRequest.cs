/*
 * Tells the server which units an attack of this client's unit hit, for the server to work out the
 * damage.
 */
using ShineEngine;

/// <summary>
/// 客户端单位攻击
/// </summary>
public class CUnitAttackRequest:GameRequest
{
	/** 消息ID */
	public const int dataID=3105;
	
	protected int _instanceID;
	
	protected int _attackID;
	
	protected int _attackLevel;
	
	protected SkillTargetData _targetData;
	
	protected IntList _targets;
	
	/** 是否子弹首次命中 */
	protected bool _isBulletFirstHit;
	
	public CUnitAttackRequest(int instanceID,int attackID,int attackLevel,SkillTargetData targetData,IntList targets,bool isBulletFirstHit)
	{
		_dataID=dataID;
		_instanceID=instanceID;
		_attackID=attackID;
		_attackLevel=attackLevel;
		_targetData=targetData;
		_targets=targets;
		_isBulletFirstHit=isBulletFirstHit;
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		base.toWriteBytesSimple(stream);
		stream.writeInt(_instanceID);
		stream.writeInt(_attackID);
		stream.writeInt(_attackLevel);
		_targetData.writeBytesSimple(stream);
		stream.writeLen(_targets.size());
		
		int[] values=_targets.getValues();
		
		for(int i=0,len=_targets.length();i<len;++i)
			stream.writeInt(values[i]);
		
		stream.writeBoolean(_isBulletFirstHit);
	}
}
