/*
 * Binds the bag data record to the player through setData and keeps a typed reference for
 * getPartData. All lifecycle, timer, config-reload and function open or close hooks are empty.
 */
using ShineEngine;

public class BagPart : PlayerBasePart
{
   
   private BagPartData _d;
   
   public BagPart()
   {
   }
   
   public override void setData(BaseData data)
   {
      base.setData(data);
      // The cast throws if the record is not a BagPartData.
      _d = (BagPartData)data;
   }
   
   public BagPartData getPartData()
   {
      return _d;
   }
   
   public override void construct()
   {
   }
   
   public override void init()
   {
   }
   
   public override void dispose()
   {
   }
   
   public override void afterReadData()
   {
   }
   
   public override void onSecond()
   {
   }
   
   public override void onDaily()
   {
   }
   
   public override void onReloadConfig()
   {
   }
   
   public override void onFunctionOpen(int id)
   {
   }
   
   public override void onFunctionClose(int id)
   {
   }
}
