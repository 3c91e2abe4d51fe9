using ShineEngine;

public class SocialPart : PlayerBasePart
{
   
   private SocialPartData _d;
   
   public SocialPart()
   {
   }
   
   public override void setData(BaseData data)
   {
      base.setData(data);
      _d = (SocialPartData)data;
   }
   
   public SocialPartData getPartData()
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
