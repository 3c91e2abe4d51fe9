/*
 * Holds system-level player state and puts only some of it on the stream: the server-off time, the
 * block flag, the flow step, the keep-save record and an optional array of client random seeds.
 * The array is written as a presence flag, then a length, then each int, so a null array and an
 * empty array come back as different values. toShadowCopy shares the keep-save record and the seed
 * array with the source, while toCopy builds new ones.
 */
using ShineEngine;

public class SystemPartData : BaseData
{
   public const int dataID = 5509;
   
   public long serverOffTime;
   
   public DateData createDate;
   
   public int flowStep;
   
   public KeepSaveData keepSave;
   
   public int[] clientRandomSeeds;
   
   public long nextDailyTime;
   
   public bool isBlock;
   
   public long lastDailyTime;
   
   public long logoutDate;
   
   public long loginDate;
   
   public bool firstLogined;
   
   public long openBlockDate;
   
   public SystemPartData()
   {
      _dataID = dataID;
   }
   
   protected override void toReadBytesSimple(BytesReadStream stream)
   {
      int len = 0;
      int i = 0;
      serverOffTime = stream.readLong();
      isBlock = stream.readBoolean();
      flowStep = stream.readInt();
      // A new keep-save record is created on every read, so nothing from an earlier read carries
      // over.
      keepSave = new KeepSaveData();
      keepSave.readBytesSimple(stream);
      // A false flag gives null. A true flag is followed by the length and that many ints, so [7,
      // 9] arrives as true, 2, 7, 9.
      if(stream.readBoolean())
      {
         len = stream.readLen();
         clientRandomSeeds = new int[len];
         i = 0;
         while(i < len)
         {
            clientRandomSeeds[i] = stream.readInt();
            i++;
         }
      }
      else
      {
         clientRandomSeeds = null;
      }
   }
   
   protected override void toWriteBytesSimple(BytesWriteStream stream)
   {
      int len = 0;
      int i = 0;
      stream.writeLong(serverOffTime);
      stream.writeBoolean(isBlock);
      stream.writeInt(flowStep);
      // keepSave must be set before writing, because it is written with no null check.
      keepSave.writeBytesSimple(stream);
      if(clientRandomSeeds != null)
      {
         stream.writeBoolean(true);
         stream.writeLen(clientRandomSeeds.Length);
         len = clientRandomSeeds.Length;
         i = 0;
         while(i < len)
         {
            stream.writeInt(clientRandomSeeds[i]);
            i++;
         }
      }
      else
      {
         stream.writeBoolean(false);
      }
   }
   
   protected override void toShadowCopy(BaseData data)
   {
      if(!(data is SystemPartData))
      {
         return;
      }
      SystemPartData other = (SystemPartData)data;
      serverOffTime = other.serverOffTime;
      isBlock = other.isBlock;
      flowStep = other.flowStep;
      keepSave = other.keepSave;
      clientRandomSeeds = other.clientRandomSeeds;
   }
   
   protected override void toCopy(BaseData data)
   {
      SystemPartData other = null;
      int len = 0;
      if(!(data is SystemPartData))
      {
         return;
      }
      other = (SystemPartData)data;
      serverOffTime = other.serverOffTime;
      isBlock = other.isBlock;
      flowStep = other.flowStep;
      keepSave = new KeepSaveData();
      keepSave.copy(other.keepSave);
      if(other.clientRandomSeeds != null)
      {
         len = other.clientRandomSeeds.Length;
         clientRandomSeeds = new int[len];
         // Copies the values into a new array, so later changes to the source array do not reach
         // this one.
         BytesControl.arrayCopy(other.clientRandomSeeds,clientRandomSeeds,len);
      }
      else
      {
         clientRandomSeeds = null;
      }
   }
}
