/*
 * Root of the client player. It owns one part object per data area, keeps them in a fixed list and
 * passes every lifecycle call to them in that order. The expected flow is construction, which
 * registers the parts, then readListData to give each part its record, then afterReadData.
 * construct, init, onSecond, onDaily, onReloadConfig and dispose each loop over the list. All
 * requests go out on the game server socket; center requests are first wrapped in a transfer
 * request.
 */
using ShineEngine;

public class Player : SEventDispathcer
{
   
   protected PlayerBasePart[] _list;
   
   public SystemPart system;
   
   public RolePart role;
   
   public ScenePart scene;
   
   public CharacterPart character;
   
   public BagPart bag;
   
   public FuncPart func;
   
   public SocialPart social;
   
   public Player()
   {
      registParts();
   }
   
   protected virtual void registParts()
   {
      // The array size must equal the number of parts added below; otherwise the last assignment
      // overflows or a slot stays null for the loops.
      _list = new PlayerBasePart[7];
      int index = 0;
      system = new SystemPart();
      system.setMe(this);
      _list[index++] = system;
      func = new FuncPart();
      func.setMe(this);
      _list[index++] = func;
      role = new RolePart();
      role.setMe(this);
      _list[index++] = role;
      scene = new ScenePart();
      scene.setMe(this);
      _list[index++] = scene;
      character = new CharacterPart();
      character.setMe(this);
      _list[index++] = character;
      social = new SocialPart();
      social.setMe(this);
      _list[index++] = social;
      bag = new BagPart();
      bag.setMe(this);
      _list[index++] = bag;
   }
   
   public virtual PlayerListData createListData()
   {
      return new PlayerListData();
   }
   
   public virtual void readListData(PlayerListData listData)
   {
      // Each setData casts its record, so every part of listData must be of its part's data type.
      system.setData(listData.system);
      func.setData(listData.func);
      role.setData(listData.role);
      scene.setData(listData.scene);
      character.setData(listData.character);
      social.setData(listData.social);
      bag.setData(listData.bag);
   }
   
   public virtual void construct()
   {
      foreach(PlayerBasePart part in _list)
      {
         part.construct();
      }
   }
   
   public virtual void init()
   {
      foreach(PlayerBasePart part in _list)
      {
         part.init();
      }
   }
   
   public virtual void dispose()
   {
      foreach(PlayerBasePart part in _list)
      {
         part.dispose();
      }
   }
   
   public virtual void afterReadData()
   {
      foreach(PlayerBasePart part in _list)
      {
         part.afterReadData();
      }
      // The second pass starts only after every part has finished its first, so a part can rely on
      // all first-pass work, as RolePart does for its snapshot.
      foreach(PlayerBasePart part in _list)
      {
         part.afterReadDataSecond();
      }
   }
   
   public virtual void onSecond()
   {
      foreach(PlayerBasePart part in _list)
      {
         part.onSecond();
      }
   }
   
   public virtual void onDaily()
   {
      foreach(PlayerBasePart part in _list)
      {
         part.onDaily();
      }
   }
   
   public virtual void onReloadConfig()
   {
      foreach(PlayerBasePart part in _list)
      {
         part.onReloadConfig();
      }
   }
   
   public void send(BaseRequest request)
   {
      if(request is CenterRequest)
      {
         sendCenter((CenterRequest)request);
      }
      else
      {
         sendToGame(request);
      }
   }
   
   public void sendCenter(CenterRequest request)
   {
      // preSend runs on the center request before it is wrapped; the wrapper then goes out like
      // any game request.
      request.preSend(null);
      CenterTransClientToGameRequest transRequest = new CenterTransClientToGameRequest();
      transRequest.setData(request);
      sendToGame(transRequest);
   }
   
   private void sendToGame(BaseRequest request)
   {
      GameC.server.getSocket().send(request);
   }
}
