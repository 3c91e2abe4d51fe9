/*
 * Extends the character part data with one hero record and chains every hook to the base class
 * first, so the base fields always come before the hero in the stream.
 */
using ShineEngine;

public class SingleCharacterPartData : CharacterPartData
{
   public const int dataID = 5510;
   
   public CharacterUseData hero;
   
   public SingleCharacterPartData()
   {
      _dataID = dataID;
   }
   
   protected override void toReadBytesSimple(BytesReadStream stream)
   {
      base.toReadBytesSimple(stream);
      // Must stay after the base read to match the order used in toWriteBytesSimple.
      hero = (CharacterUseData)stream.readDataSimpleNotNull();
   }
   
   protected override void toWriteBytesSimple(BytesWriteStream stream)
   {
      base.toWriteBytesSimple(stream);
      stream.writeDataSimpleNotNull(hero);
   }
   
   protected override void toShadowCopy(BaseData data)
   {
      base.toShadowCopy(data);
      if(!(data is SingleCharacterPartData))
      {
         return;
      }
      SingleCharacterPartData other = (SingleCharacterPartData)data;
      // Shares the source's hero object by reference.
      hero = other.hero;
   }
   
   protected override void toCopy(BaseData data)
   {
      base.toCopy(data);
      if(!(data is SingleCharacterPartData))
      {
         return;
      }
      SingleCharacterPartData other = (SingleCharacterPartData)data;
      // Uses clone() on the source hero instead of taking the shared reference that toShadowCopy
      // keeps.
      hero = (CharacterUseData)other.hero.clone();
   }
}
