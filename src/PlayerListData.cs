/*
 * Bundles the seven player data parts into one record. Every path handles them in one fixed order:
 * system, func, role, scene, character, social, bag. This keeps reading and writing aligned in
 * both the full and simple formats. Reads and toCopy first create a fresh instance of each part
 * and then fill it, while toShadowCopy only takes the source's part objects.
 */
using ShineEngine;

public class PlayerListData : BaseData
{
   public const int dataID = 5704;
   
   public FuncPartData func;
   
   public SystemPartData system;
   
   public RolePartData role;
   
   public ScenePartData scene;
   
   public SocialPartData social;
   
   public CharacterPartData character;
   
   public BagPartData bag;
   
   public PlayerListData()
   {
      _dataID = dataID;
   }
   
   protected override void toReadBytesFull(BytesReadStream stream)
   {
      // The full read is bracketed by getReadBytes and disReadBytes: the position is taken before
      // the seven parts are read and passed back after them.
      int position = BytesReadStream.getReadBytes(stream);
      system = new SystemPartData();
      system.readBytesFull(stream);
      func = new FuncPartData();
      func.readBytesFull(stream);
      role = new RolePartData();
      role.readBytesFull(stream);
      scene = new ScenePartData();
      scene.readBytesFull(stream);
      // The object created here is always the base CharacterPartData type, never a subclass such
      // as SingleCharacterPartData.
      character = new CharacterPartData();
      character.readBytesFull(stream);
      social = new SocialPartData();
      social.readBytesFull(stream);
      bag = new BagPartData();
      bag.readBytesFull(stream);
      BytesReadStream.disReadBytes(stream,position);
   }
   
   protected override void toWriteBytesFull(BytesWriteStream stream)
   {
      // Uses the same bracketing as the full read. Every part must already be set, because none is
      // null-checked before it is written.
      int position = BytesWriteStream.getWriteBytes(stream);
      system.writeBytesFull(stream);
      func.writeBytesFull(stream);
      role.writeBytesFull(stream);
      scene.writeBytesFull(stream);
      character.writeBytesFull(stream);
      social.writeBytesFull(stream);
      bag.writeBytesFull(stream);
      BytesWriteStream.disWriteBytes(stream,position);
   }
   
   /// <summary>
   /// This order must match toWriteBytesSimple exactly, because the stream carries no field names;
   /// if two lines were swapped, each of those parts would read the other's bytes.
   /// </summary>
   protected override void toReadBytesSimple(BytesReadStream stream)
   {
      system = new SystemPartData();
      system.readBytesSimple(stream);
      func = new FuncPartData();
      func.readBytesSimple(stream);
      role = new RolePartData();
      role.readBytesSimple(stream);
      scene = new ScenePartData();
      scene.readBytesSimple(stream);
      character = new CharacterPartData();
      character.readBytesSimple(stream);
      social = new SocialPartData();
      social.readBytesSimple(stream);
      bag = new BagPartData();
      bag.readBytesSimple(stream);
   }
   
   protected override void toWriteBytesSimple(BytesWriteStream stream)
   {
      system.writeBytesSimple(stream);
      func.writeBytesSimple(stream);
      role.writeBytesSimple(stream);
      scene.writeBytesSimple(stream);
      character.writeBytesSimple(stream);
      social.writeBytesSimple(stream);
      bag.writeBytesSimple(stream);
   }
   
   protected override void toShadowCopy(BaseData data)
   {
      if(!(data is PlayerListData))
      {
         return;
      }
      PlayerListData other = (PlayerListData)data;
      // After this, both records hold the same part objects, so a change made through one record
      // is seen through the other.
      system = other.system;
      func = other.func;
      role = other.role;
      scene = other.scene;
      character = other.character;
      social = other.social;
      bag = other.bag;
   }
   
   protected override void toCopy(BaseData data)
   {
      if(!(data is PlayerListData))
      {
         return;
      }
      PlayerListData other = (PlayerListData)data;
      // Each part gets a new instance filled by its own copy(), so this record no longer holds any
      // of the source's part objects.
      system = new SystemPartData();
      system.copy(other.system);
      func = new FuncPartData();
      func.copy(other.func);
      role = new RolePartData();
      role.copy(other.role);
      scene = new ScenePartData();
      scene.copy(other.scene);
      character = new CharacterPartData();
      character.copy(other.character);
      social = new SocialPartData();
      social.copy(other.social);
      bag = new BagPartData();
      bag.copy(other.bag);
   }
   
   public override string getDataClassName()
   {
      return "PlayerListData";
   }
   
   protected override bool toDataEquals(BaseData data)
   {
      // The cast has no type check, so the caller must pass a PlayerListData. If a part is null on
      // this side, the records are unequal at once; the other side's part is passed straight to
      // that part's dataEquals. The checks run in stream order and stop at the first mismatch.
      PlayerListData other = (PlayerListData)data;
      if(system == null)
      {
         return false;
      }
      if(!system.dataEquals(other.system))
      {
         return false;
      }
      if(func == null)
      {
         return false;
      }
      if(!func.dataEquals(other.func))
      {
         return false;
      }
      if(role == null)
      {
         return false;
      }
      if(!role.dataEquals(other.role))
      {
         return false;
      }
      if(scene == null)
      {
         return false;
      }
      if(!scene.dataEquals(other.scene))
      {
         return false;
      }
      if(character == null)
      {
         return false;
      }
      if(!character.dataEquals(other.character))
      {
         return false;
      }
      if(social == null)
      {
         return false;
      }
      if(!social.dataEquals(other.social))
      {
         return false;
      }
      if(bag == null)
      {
         return false;
      }
      if(!bag.dataEquals(other.bag))
      {
         return false;
      }
      return true;
   }
   
   protected override void toWriteDataString(DataWriter writer)
   {
      // Prints each part as a tab-indented name, a colon and the part's own text, one part per
      // line, in stream order.
      writer.writeTabs();
      writer.sb.Append("system");
      writer.sb.Append(':');
      system.writeDataString(writer);
      writer.writeEnter();
      writer.writeTabs();
      writer.sb.Append("func");
      writer.sb.Append(':');
      func.writeDataString(writer);
      writer.writeEnter();
      writer.writeTabs();
      writer.sb.Append("role");
      writer.sb.Append(':');
      role.writeDataString(writer);
      writer.writeEnter();
      writer.writeTabs();
      writer.sb.Append("scene");
      writer.sb.Append(':');
      scene.writeDataString(writer);
      writer.writeEnter();
      writer.writeTabs();
      writer.sb.Append("character");
      writer.sb.Append(':');
      character.writeDataString(writer);
      writer.writeEnter();
      writer.writeTabs();
      writer.sb.Append("social");
      writer.sb.Append(':');
      social.writeDataString(writer);
      writer.writeEnter();
      writer.writeTabs();
      writer.sb.Append("bag");
      writer.sb.Append(':');
      bag.writeDataString(writer);
      writer.writeEnter();
   }
}
