/*
 * Character part for a player with exactly one hero. construct creates the hero logic,
 * afterReadData initializes it from the data record's hero and binds it to the player, and dispose
 * releases it. The hero is both the current logic and the only indexed logic.
 */
using ShineEngine;

public class SingleCharacterPart : CharacterPart
{
   
   private SingleCharacterPartData _d;
   
   private CharacterUseLogic _hero;
   
   public SingleCharacterPart()
   {
   }
   
   public override void setData(BaseData data)
   {
      base.setData(data);
      _d = (SingleCharacterPartData)data;
   }
   
   public new SingleCharacterPartData getPartData()
   {
      return _d;
   }
   
   public override void construct()
   {
      base.construct();
      _hero = GameC.factory.createCharacterUseLogic();
   }
   
   public override void init()
   {
      base.init();
   }
   
   public override void dispose()
   {
      base.dispose();
      _hero.dispose();
   }
   
   public override void afterReadData()
   {
      base.afterReadData();
      // setData must have run first, because the hero data comes from _d.
      _hero.init(_d.hero,false);
      _hero.setPlayer(me);
   }
   
   public override void onSecond()
   {
      base.onSecond();
   }
   
   public override void onDaily()
   {
      base.onDaily();
   }
   
   public override void onReloadConfig()
   {
      base.onReloadConfig();
   }
   
   public override void onFunctionOpen(int id)
   {
      base.onFunctionOpen(id);
   }
   
   public override void onFunctionClose(int id)
   {
      base.onFunctionClose(id);
   }
   
   public override CharacterUseLogic getCurrentCharacterUseLogic()
   {
      return _hero;
   }
   
   public override MUnitUseLogic getMUnitUseLogic(int index)
   {
      // Only index 0 maps to the hero; any other index returns null.
      if(index == 0)
      {
         return _hero;
      }
      return null;
   }
}
