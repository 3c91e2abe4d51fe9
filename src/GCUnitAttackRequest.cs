/*
 * Extends the unit attack request as message 7713 with an extra list of int marks. The list is
 * deep-copied in copyData and written after all base fields.
 */
using ShineEngine;

/// <summary>
/// (createRequestClass)
/// </summary>
public class GCUnitAttackRequest:CUnitAttackRequest
{
	/// <summary>
	/// 消息ID
	/// </summary>
	public const int dataID=7713;

	/// <summary>
	/// 命中特效幂
	/// </summary>
	protected IntList _marks;
	
	public GCUnitAttackRequest(int instanceID,int attackID,int attackLevel,SkillTargetData targetData,IntList targets,bool isBulletFirstHit,IntList marks):base(instanceID,attackID,attackLevel,targetData,targets,isBulletFirstHit)
	{
_dataID = dataID;
_marks = marks;
	}
	
	protected override void copyData()
	{
		base.copyData();
		
		// Swaps in a fresh IntList holding the same values, so the request no longer shares the
		// caller's list.
		IntList marksT=_marks;
		_marks=new IntList();
		IntList marksTo=_marks;
		int[] marksValues=marksT.getValues();
		for(int marksI=0,marksLen=marksT.length();marksI<marksLen;++marksI)
		{
			int marksV=marksValues[marksI];
			
			int marksU=marksV;
			marksTo.add(marksU);
		}
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		base.toWriteBytesSimple(stream);
		// Writes the length prefix first, then exactly that many ints; the loop is bounded by
		// length() rather than by the size of the values array.
		stream.writeLen(_marks.size());
		int[] marksValues=_marks.getValues();
		for(int marksI=0,marksLen=_marks.length();marksI<marksLen;++marksI)
		{
			int marksV=marksValues[marksI];
			
			stream.writeInt(marksV);
		}
	}
}
