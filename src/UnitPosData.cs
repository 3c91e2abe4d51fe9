/*
 * Holds a unit's position, facing and an optional list of waypoints whose elements may each be
 * null. The binary form is pos, then dir, then a presence flag for the list, its length, and a
 * presence flag before each element; reading rebuilds the record in that order and reuses an
 * existing list. pos and dir must be set by initDefault, a read or a copy before writing, printing
 * or setByFArr, since those use them directly.
 */
using ShineEngine;

/// <summary>
/// 220-单位的位置数据
/// </summary>
public class UnitPosData:BaseData
{
	/** 数据ID */
	public const int dataID=231;
	
	/** 朝向数据 */
	public DirData dir;
	
	/** 坐标数据 */
	public PosData pos;
	
	/** 显示插槽 */
	public IntIntMap showParts;
	
	/// <summary>
	/// A null list and an empty list stay distinct: null is written as a false flag, empty as a
	/// true flag with length zero.
	/// </summary>
	public SList<PosData> moveList;
	
	public UnitPosData()
	{
		_dataID=dataID;
	}
	
	/// <summary>
	/// 简版读取
	/// </summary>
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		pos=new PosData();
		pos.readBytesSimple(stream);
		
		dir=new DirData();
		dir.readBytesSimple(stream);
		
		// A false flag means the writer had no list, so the field becomes null rather than keeping
		// old points.
		if(stream.readBoolean())
		{
			
			int len=stream.readLen();
			if(moveList!=null)
			{
				moveList.clear();
				moveList.ensureCapacity(len);
			}
			else
			{
				moveList=new SList<PosData>();
			}
			
			// Counts down only to run len times; elements are still appended in stream order, so
			// the first written point lands at index 0 again.
			for(int i=len - 1;i >= 0;--i)
			{
				PosData v;
				
				if(stream.readBoolean())
				{
					v=new PosData();
					v.readBytesSimple(stream);
				}
				else
				{
					v=null;
				}
				moveList.add(v);
			}
		}
		else
		{
			moveList=null;
		}
		
	}
	
	/// <summary>
	/// 简版写入
	/// </summary>
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		pos.writeBytesSimple(stream);
		
		dir.writeBytesSimple(stream);
		
		if(moveList!=null)
		{
			stream.writeBoolean(true);
			stream.writeLen(moveList.size());
			foreach(PosData v in moveList)
			{
				if(v!=null)
				{
					stream.writeBoolean(true);
					v.writeBytesSimple(stream);
				}
				else
				{
					stream.writeBoolean(false);
				}
			}
		}
		else
		{
			stream.writeBoolean(false);
		}
	}
	
	/// <summary>
	/// Shares references, so later edits to pos, dir or the list through either record show up in
	/// both; toCopy builds fresh objects instead.
	/// </summary>
	protected override void toShadowCopy(BaseData data)
	{
		if(!(data is UnitPosData))
			return;
		
		UnitPosData mData=(UnitPosData)data;
		
		pos=mData.pos;
		
		dir=mData.dir;
		
		moveList=mData.moveList;
		
	}
	
	protected override void toCopy(BaseData data)
	{
		if(!(data is UnitPosData))
			return;
		
		UnitPosData mData=(UnitPosData)data;
		
		pos=new PosData();
		pos.copy(mData.pos);
		
		dir=new DirData();
		dir.copy(mData.dir);
		
		if(mData.moveList!=null)
		{
			// Reuses this record's list when one exists, clearing it first so no old points
			// remain.
			if(moveList!=null)
			{
				moveList.clear();
				moveList.ensureCapacity(mData.moveList.size());
			}
			else
			{
				moveList=new SList<PosData>();
			}
			
			foreach(PosData v in mData.moveList)
			{
				PosData pointCopy;
				
				if(v!=null)
				{
					pointCopy=new PosData();
					pointCopy.copy(v);
				}
				else
				{
					pointCopy=null;
				}
				moveList.add(pointCopy);
			}
		}
		else
		{
			moveList=null;
		}
		
	}
	
	protected override bool toDataEquals(BaseData data)
	{
		UnitPosData mData=(UnitPosData)data;
		
		// A null pos or dir here always makes the records unequal.
		if(pos==null)
		{
			return false;
		}
		
		if(!pos.dataEquals(mData.pos))
		{
			return false;
		}
		
		if(dir==null)
		{
			return false;
		}
		
		if(!dir.dataEquals(mData.dir))
		{
			return false;
		}
		
		// The lists match only if both are null, or both have the same size and each slot is
		// either null on both sides or equal by dataEquals.
		if(mData.moveList!=null)
		{
			if(moveList==null)
				return false;
			
			if(moveList.size()!=mData.moveList.size())
				return false;
			
			PosData point;
			PosData otherPoint;
			
			for(int i=0,len=moveList.size();i<len;++i)
			{
				point=moveList.get(i);
				otherPoint=mData.moveList.get(i);
				
				if(otherPoint!=null)
				{
					if(point==null)
						return false;
					
					if(!point.dataEquals(otherPoint))
						return false;
				}
				else
				{
					if(point!=null)
						return false;
				}
			}
		}
		else
		{
			if(moveList!=null)
				return false;
		}
		
		return true;
	}
	
	public override string getDataClassName()
	{
		return "UnitPosData";
	}
	
	protected override void toWriteDataString(DataWriter writer)
	{
		writer.writeTabs();
		writer.sb.Append("pos");
		writer.sb.Append(':');
		pos.writeDataString(writer);
		writer.writeEnter();
		
		writer.writeTabs();
		writer.sb.Append("dir");
		writer.sb.Append(':');
		dir.writeDataString(writer);
		writer.writeEnter();
		
		writer.writeTabs();
		writer.sb.Append("moveList");
		writer.sb.Append(':');
		writer.sb.Append("List<PosData>");
		SList<PosData> v=moveList;
		
		if(v!=null)
		{
			int len;
			writer.sb.Append('(');
			writer.sb.Append(len=v.size());
			writer.sb.Append(')');
			writer.writeEnter();
			writer.writeLeftBrace();
			
			for(int i=0;i<len;i++)
			{
				PosData vv=v.get(i);
				writer.writeTabs();
				writer.sb.Append(i);
				writer.sb.Append(':');
				
				if(vv!=null)
				{
					vv.writeDataString(writer);
				}
				else
				{
					writer.sb.Append("PosData=null");
				}
				
				writer.writeEnter();
			}
			
			writer.writeRightBrace();
		}
		else
		{
			writer.sb.Append("=null");
		}

		writer.writeEnter();
	}
	
	public override void initDefault()
	{
		pos=new PosData();
		pos.initDefault();
		dir=new DirData();
		dir.initDefault();
	}

	/** 通过[x,y,z,dir,dir_x] */
	public void setByFArr(float[] arr)
	{
		// x and y need at least two entries; a single value is ignored and both become 0. For
		// [1,2] the result is x=1, y=2, z=0, direction 0, directionX 0.
		if(arr.Length>1)
		{
			pos.x=arr[0];
			pos.y=arr[1];
		}
		else
		{
			pos.x=0;
			pos.y=0;
		}
		pos.z=arr.Length>2 ? arr[2] : 0f;
		dir.direction=arr.Length>3 ? arr[3] : 0f;
		dir.directionX=arr.Length>4 ? arr[4] : 0f;
	}
}
