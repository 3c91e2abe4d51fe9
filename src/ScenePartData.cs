/*
 * Serialization hooks for a scene data part that has no fields, so reading, writing and both copy
 * modes do nothing.
 */
using ShineEngine;

public class ScenePartData : BaseData
{
   public const int dataID = 5507;
   
   public ScenePartData()
   {
      _dataID = dataID;
   }
   
   protected override void toReadBytesSimple(BytesReadStream stream)
   {
   }
   
   protected override void toWriteBytesSimple(BytesWriteStream stream)
   {
   }
   
   protected override void toShadowCopy(BaseData data)
   {
   }
   
   protected override void toCopy(BaseData data)
   {
   }
}
