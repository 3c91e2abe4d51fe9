/*
 * Client part for role data. It exposes the player ID, name, vocation, level and currencies, and
 * applies server updates to them, each update followed by a simple event on the player. It also
 * keeps a display snapshot of this player, which is created in the first after-read pass and
 * filled in the second.
 */
using ShineEngine;

public class RolePart : PlayerBasePart
{
   
   private RolePartData _d;
   
   private RoleShowData _selfRoleShowData;
   
   public RolePart()
   {
   }
   
   public override void setData(BaseData data)
   {
      base.setData(data);
      _d = (RolePartData)data;
   }
   
   public RolePartData getPartData()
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
      _selfRoleShowData = GameC.baseFactory.createRoleShowData();
   }
   
   public override void afterReadDataSecond()
   {
      // The snapshot is filled only in the second pass, after every part's first pass has run and
      // the snapshot object exists.
      makeRoleShowData(_selfRoleShowData);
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
   
   public long playerID
   {
      get
      {
         return _d.playerID;
      }
   }
   
   public string name
   {
      get
      {
         return _d.name;
      }
   }
   
   public int vocation
   {
      get
      {
         return _d.vocation;
      }
   }
   
   public int level
   {
      get
      {
         return _d.level;
      }
   }
   
   public virtual void makeRoleShowData(RoleShowData data)
   {
      data.createAreaID = _d.createAreaID;
      data.name = _d.name;
      data.sex = _d.sex;
      data.level = _d.level;
      data.vocation = _d.vocation;
   }
   
   public RoleShowData createRoleShowData()
   {
      RoleShowData data = GameC.baseFactory.createRoleShowData();
      makeRoleShowData(data);
      return data;
   }
   
   public RoleShowData getSelfRoleShowData()
   {
      return _selfRoleShowData;
   }
   
   public bool hasCurrency(int type, long value)
   {
      // A negative amount always fails. Otherwise the stored amount must reach the request: with
      // 100 held, 0, 50 and 100 pass and 150 fails.
      if(value < 0L)
      {
         return false;
      }
      return _d.currencies[type] >= value;
   }
   
   public long getCurrency(int type)
   {
      return _d.currencies[type];
   }
   
   public void onRefreshCurrency(int type, long value)
   {
      _d.currencies[type] = value;
      me.dispatchSimpleEvent(GameEventType.RefreshCurrency,type);
   }
   
   public void onRefreshExp(long value)
   {
      _d.exp = value;
      me.dispatchSimpleEvent(GameEventType.RefreshExp,null);
   }
   
   public void onLevelUp(int level)
   {
      int oldLevel = _d.level;
      _d.level = level;
      // The event carries the previous level; the new level can already be read from the level
      // property.
      me.dispatchSimpleEvent(GameEventType.RoleLevelUp,oldLevel);
   }
   
   public void onChangeName(string name)
   {
      // Only _d changes here; the snapshot from getSelfRoleShowData keeps the old name.
      _d.name = name;
      me.dispatchSimpleEvent(GameEventType.RoleChangeName,null);
   }
}
