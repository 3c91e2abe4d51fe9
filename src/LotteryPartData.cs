/*
 * Lottery part payload: an int array of lottery entries followed by a box counter and a daily
 * counter. The array is written as a length and then each value in index order, and it is read
 * back the same way, so the order is kept. The write reads stuffs.Length, so the array must be set
 * before writing. Deep copy makes a new array of the same length.
 */
using ShineEngine;

public class LotteryPartData:BaseData
{
	/// <summary>
	/// Type id stored in `_dataID` so this payload can be recognised.
	/// </summary>
	public const int dataID=10813;
	
	/** 抽奖列表 */
	public int[] stuffs;
	/** 宝箱计数 */
	public int boxNum;
	/** 每日抽取次数 */
	public int dailyLastNum;
	
	public LotteryPartData()
	{
		_dataID=LotteryPartData.dataID;
	}
	
	/** 读取字节流（简版）可能多任是数据库自动返回，需要克隆后才能赋给scene用*/
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		int len=stream.readLen();
		// A new array of exactly the stored length is allocated on every read; a stored length of
		// 0 gives an empty array.
		stuffs=new int[len];
		int[] stuffsT=stuffs;
		for(int i=0;i<len;++i)
		{
			int v=stream.readInt();
			stuffsT[i]=v;
		}
		
		boxNum=stream.readInt();
		dailyLastNum=stream.readInt();
	}
	
	/** 写入字节流（简版）src用mData写入*/
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		int[] arrS=stuffs;
		stream.writeLen(arrS.Length);
		for(int _i1=0,_len1=arrS.Length;_i1<_len1;++_i1)
		{
			int v=arrS[_i1];
			stream.writeInt(v);
		}
		
		stream.writeInt(boxNum);
		stream.writeInt(dailyLastNum);
	}
	
	/** 复制数据(潜拷贝) */
	protected override void toShadowCopy(BaseData data)
	{
		if(!(data is LotteryPartData))
			return;
		
		LotteryPartData mData=(LotteryPartData)data;
		
		// The array reference is shared, so later changes to one object's entries show in the
		// other.
		stuffs=mData.stuffs;
		boxNum=mData.boxNum;
		dailyLastNum=mData.dailyLastNum;
	}
	
	/** 复制数据(深拷贝) */
	protected override void toCopy(BaseData data)
	{
		if(!(data is LotteryPartData))
			return;
		
		LotteryPartData mData=(LotteryPartData)data;
		
		int[] arr=mData.stuffs;
		int len=arr.Length;
		stuffs=new int[len];
		// Copies all len values into the new array, so the two objects no longer share storage.
		BytesControl.arrayCopy(mData.stuffs,stuffs,len);
		boxNum=mData.boxNum;
		dailyLastNum=mData.dailyLastNum;
	}
}
