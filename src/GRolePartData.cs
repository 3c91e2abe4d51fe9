/*
 * Role part payload: a set of owned portrait ids and the selected portrait id. In the stream the
 * set comes first (a count, then one int per id), followed by selectPortrait. Deep copy clears and
 * refills this object's own set, while shadow copy shares the source's set.
 */
using ShineEngine;

public class GRolePartData:RolePartData
{
	/// <summary>
	/// Type id stored in `_dataID` so this payload can be recognised.
	/// </summary>
	public const int dataID=10809;
	
	/** 当前选中的头像 */
	public int selectPortrait;
	/** 已有头像(头像表在title上，id一对一) */
	public IntSet portraits;
	
	public GRolePartData()
	{
		_dataID=GRolePartData.dataID;

	}
	
	/** 读取字节流（简版）可能多任是数据库自动返回，需要克隆后才能赋给scene用*/
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		// Base fields precede this part's fields, in the same order as in toWriteBytesSimple.
		base.toReadBytesSimple(stream);

		int len=stream.readLen();

		// An existing set is cleared and reused, so holders of the old reference see the new
		// contents.
		if(portraits!=null)
		{
			portraits.clear();
			portraits.ensureCapacity(len);
		}
		else
		{
			portraits=new IntSet();
		}

		IntSet portraitsT= portraits;

		for(int i=len-1;i>=0;--i)
		{
			int v=stream.readInt();
			portraitsT.add(v);
		}

		selectPortrait=stream.readInt();
	}
	
	/** 写入字节流（简版）src用mData写入*/
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		base.toWriteBytesSimple(stream);
		stream.writeLen(portraits.size());
		// Slots in the keys array that hold the free value are empty, so only real ids are
		// written. Their count equals size().
		int fv=portraits.getFreeValue();
		int[] keys=portraits.getKeys();
		for(int i=keys.Length-1;i>=0;--i)
		{
			int v=keys[i];
			if(v!=fv)
			{
				stream.writeInt(v);
			}
		}
		
		stream.writeInt(selectPortrait);
	}
	
	/** 复制数据(潜拷贝) */
	protected override void toShadowCopy(BaseData data)
	{
		base.toShadowCopy(data);

		if(!(data is GRolePartData))
			return;
		
		GRolePartData mData=(GRolePartData)data;

		// Both objects share one portraits set after this.
		portraits=mData.portraits;
		selectPortrait=mData.selectPortrait;
	}
	
	/** 复制数据(深拷贝) */
	protected override void toCopy(BaseData data)
	{
		base.toCopy(data);

		if(!(data is GRolePartData))
			return;
		
		GRolePartData mData=(GRolePartData)data;

		// Unlike the other deep copies here, this one refills the existing set instead of
		// allocating a new one. Holders of that set see the copied ids.
		if(portraits!=null)
		{
			portraits.clear();
			portraits.ensureCapacity(mData.portraits.size());
		}
		else
		{
			portraits=new IntSet();
		}

		IntSet portraitsT= portraits;

		int fvk=mData.portraits.getFreeValue();
		int[] kk=mData.portraits.getKeys();
		for(int i=kk.Length-1;i>=0;--i)
		{
			int k=kk[i];
			if(k!=fvk)
			{
				int v=k;
				portraitsT.add(v);
			}
		}
		
		selectPortrait=mData.selectPortrait;
	}
}
