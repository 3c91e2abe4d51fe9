/*
 * Base client part for character data. It keeps its record typed and builds character use logics
 * from save data. Use data takes the save record's id and the player's current role level. The
 * logic is then initialized from it, filled to full HP and MP, and has its attributes refreshed.
 * The bound variant also attaches the logic to the player. Lookup of the current or indexed logic
 * returns null here; subclasses such as SingleCharacterPart override it.
 */
using ShineEngine;

public class CharacterPart : PlayerBasePart
{
   
   private CharacterPartData _d;
   
   public CharacterPart()
   {
   }
   
   public override void setData(BaseData data)
   {
      base.setData(data);
      _d = (CharacterPartData)data;
   }
   
   public CharacterPartData getPartData()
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
   
   public virtual MUnitUseLogic getMUnitUseLogic(int index)
   {
      return null;
   }
   
   public virtual CharacterUseLogic getCurrentCharacterUseLogic()
   {
      return null;
   }
   
   public MUnitFightDataLogic getMUnitFightDataLogic(int index)
   {
      // Depends on getMUnitUseLogic, which returns null in this class, so a subclass must supply a
      // logic for the index.
      return getMUnitUseLogic(index).getFightLogic();
   }
   
   public void initCharacterUseLogicBySaveData(CharacterUseLogic logic, CharacterSaveData saveData)
   {
      initCharacterUseLogicByUseData(logic,createCharacterUseDataBySaveData(saveData));
      // This binding step is the only difference from initCharacterUseLogicBySaveDataNotBind.
      logic.setPlayer(me);
   }
   
   public void initCharacterUseLogicBySaveDataNotBind(CharacterUseLogic logic, CharacterSaveData saveData)
   {
      initCharacterUseLogicByUseData(logic,createCharacterUseDataBySaveData(saveData));
   }
   
   public virtual CharacterUseData createCharacterUseDataBySaveData(CharacterSaveData saveData)
   {
      CharacterUseData useData = GameC.factory.createCharacterUseData();
      useData.initDefault();
      useData.id = saveData.id;
      // The level comes from the role part, not from the save record, so the role data must
      // already be set.
      useData.level = me.role.level;
      return useData;
   }
   
   public virtual void initCharacterUseLogicByUseData(CharacterUseLogic logic, CharacterUseData useData)
   {
      logic.init(useData,true);
      logic.getAttributeLogic().fillHpMp();
      logic.getAttributeLogic().refreshAttributes();
   }
}
