/*
 * Stores kept values in three maps: int to bool, int to int, and string to string. The bytes hold
 * the bool map, then the int map, then the string map, each as a length followed by key/value
 * pairs, and reading must follow that order. The int-keyed maps are walked through their raw key
 * and value arrays, where a slot whose key equals the map's free value is treated as empty and
 * skipped. Reading reuses existing maps, deep copy always builds new ones, and shallow copy shares
 * all three.
 */
using System.Collections.Generic;
using ShineEngine;

public class KeepSaveData : BaseData
{
	public const int dataID = 242;

	public SMap<string, string> stringDic;

	public IntIntMap intDic;

	public IntBooleanMap booleanDic;

	public KeepSaveData()
	{
		_dataID = dataID;
	}

	public override string getDataClassName()
	{
		return "KeepSaveData";
	}

	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		// Each map's length is read right before its pairs, so a count of 0 reads no pairs and
		// leaves that map empty.
		int boolCount = stream.readLen();

		// Clearing and refilling keeps the same map instance for any code that already holds it.
		if (booleanDic != null)
		{
			booleanDic.clear();
			booleanDic.ensureCapacity(boolCount);
		}
		else
		{
			booleanDic = new IntBooleanMap(boolCount);
		}

		IntBooleanMap boolTarget = booleanDic;

		// Runs once per pair; the direction of the counter does not affect what is stored.
		for (int i = boolCount - 1; i >= 0; i--)
		{
			int key = stream.readInt();
			bool value = stream.readBoolean();
			boolTarget.put(key, value);
		}

		int intCount = stream.readLen();

		if (intDic != null)
		{
			intDic.clear();
			intDic.ensureCapacity(intCount);
		}
		else
		{
			intDic = new IntIntMap(intCount);
		}

		IntIntMap intTarget = intDic;

		for (int i = intCount - 1; i >= 0; i--)
		{
			int key = stream.readInt();
			int value = stream.readInt();
			intTarget.put(key, value);
		}

		int stringCount = stream.readLen();

		if (stringDic != null)
		{
			stringDic.clear();
			stringDic.ensureCapacity(stringCount);
		}
		else
		{
			stringDic = new SMap<string, string>(stringCount);
		}

		SMap<string, string> stringTarget = stringDic;

		for (int i = stringCount - 1; i >= 0; i--)
		{
			string key = stream.readUTF();
			string value = stream.readUTF();
			stringTarget.put(key, value);
		}
	}

	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		// The reader relies on this length to know how many pairs follow.
		stream.writeLen(booleanDic.size());

		int boolFree = booleanDic.getFreeValue();
		int[] boolKeys = booleanDic.getKeys();
		bool[] boolValues = booleanDic.getValues();

		// Scans every slot of the backing arrays from the end; boolKeys[i] and boolValues[i]
		// belong to the same entry, and slots holding the free value are skipped.
		for (int i = boolKeys.Length - 1; i >= 0; i--)
		{
			int key = boolKeys[i];

			if (key != boolFree)
			{
				stream.writeInt(key);
				stream.writeBoolean(boolValues[i]);
			}
		}

		stream.writeLen(intDic.size());

		int intFree = intDic.getFreeValue();
		int[] intKeys = intDic.getKeys();
		int[] intValues = intDic.getValues();

		for (int i = intKeys.Length - 1; i >= 0; i--)
		{
			int key = intKeys[i];

			if (key != intFree)
			{
				stream.writeInt(key);
				stream.writeInt(intValues[i]);
			}
		}

		stream.writeLen(stringDic.size());

		// String entries are written in the map's enumeration order, each as key then value.
		foreach (KeyValuePair<string, string> pair in stringDic)
		{
			stream.writeUTF(pair.Key);
			stream.writeUTF(pair.Value);
		}
	}

	protected override void toShadowCopy(BaseData data)
	{
		KeepSaveData other = data as KeepSaveData;

		if (other == null)
			return;

		// All three maps are shared with the source, so a put on either object shows in both.
		booleanDic = other.booleanDic;
		intDic = other.intDic;
		stringDic = other.stringDic;
	}

	protected override void toCopy(BaseData data)
	{
		KeepSaveData other = data as KeepSaveData;

		if (other == null)
			return;

		// Always allocates fresh maps sized to the source, so this object never shares a map with
		// the source, even if it already had maps of its own.
		booleanDic = new IntBooleanMap(other.booleanDic.size());

		IntBooleanMap boolTarget = booleanDic;
		int boolFree = other.booleanDic.getFreeValue();
		int[] boolKeys = other.booleanDic.getKeys();
		bool[] boolValues = other.booleanDic.getValues();

		for (int i = boolKeys.Length - 1; i >= 0; i--)
		{
			int key = boolKeys[i];

			if (key != boolFree)
			{
				boolTarget.put(key, boolValues[i]);
			}
		}

		intDic = new IntIntMap(other.intDic.size());

		IntIntMap intTarget = intDic;
		int intFree = other.intDic.getFreeValue();
		int[] intKeys = other.intDic.getKeys();
		int[] intValues = other.intDic.getValues();

		for (int i = intKeys.Length - 1; i >= 0; i--)
		{
			int key = intKeys[i];

			if (key != intFree)
			{
				intTarget.put(key, intValues[i]);
			}
		}

		stringDic = new SMap<string, string>(other.stringDic.size());

		SMap<string, string> stringTarget = stringDic;

		foreach (KeyValuePair<string, string> pair in other.stringDic)
		{
			// Strings are immutable, so copying the references gives the same result as copying
			// their text.
			stringTarget.put(pair.Key, pair.Value);
		}
	}

	protected override bool toDataEquals(BaseData data)
	{
		KeepSaveData other = (KeepSaveData)data;

		if (booleanDic == null)
			return false;

		// A size check plus a lookup of each of this map's keys in the other map, so entry order
		// does not matter: {1:true, 2:false} equals {2:false, 1:true}.
		if (booleanDic.size() != other.booleanDic.size())
			return false;

		IntBooleanMap otherBool = other.booleanDic;
		int boolFree = booleanDic.getFreeValue();
		int[] boolKeys = booleanDic.getKeys();
		bool[] boolValues = booleanDic.getValues();

		for (int i = boolKeys.Length - 1; i >= 0; i--)
		{
			int key = boolKeys[i];

			if (key != boolFree)
			{
				// Looks up by key rather than by slot position, since the two maps may lay out
				// their slots differently.
				if (!otherBool.contains(key) || boolValues[i] != otherBool.get(key))
					return false;
			}
		}

		if (intDic == null)
			return false;

		if (intDic.size() != other.intDic.size())
			return false;

		IntIntMap otherInt = other.intDic;
		int intFree = intDic.getFreeValue();
		int[] intKeys = intDic.getKeys();
		int[] intValues = intDic.getValues();

		for (int i = intKeys.Length - 1; i >= 0; i--)
		{
			int key = intKeys[i];

			if (key != intFree)
			{
				if (!otherInt.contains(key) || intValues[i] != otherInt.get(key))
					return false;
			}
		}

		if (stringDic == null)
			return false;

		if (stringDic.size() != other.stringDic.size())
			return false;

		SMap<string, string> otherString = other.stringDic;

		foreach (KeyValuePair<string, string> pair in stringDic)
		{
			// String values compare by text through !=.
			if (pair.Value != otherString.get(pair.Key))
				return false;
		}

		return true;
	}

	protected override void toWriteDataString(DataWriter writer)
	{
		writer.writeTabs();
		writer.sb.Append("booleanDic");
		writer.sb.Append(':');
		// With two entries the header reads "booleanDic:Map<int,bool>(2)", followed by a braced
		// block of "key:value" lines.
		writer.sb.Append("Map<int,bool>");
		writer.sb.Append('(');
		writer.sb.Append(booleanDic.size());
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();

		int boolFree = booleanDic.getFreeValue();
		int[] boolKeys = booleanDic.getKeys();
		bool[] boolValues = booleanDic.getValues();

		for (int i = boolKeys.Length - 1; i >= 0; i--)
		{
			int key = boolKeys[i];

			if (key != boolFree)
			{
				writer.writeTabs();
				writer.sb.Append(key);
				writer.sb.Append(':');
				writer.sb.Append(boolValues[i]);
				writer.writeEnter();
			}
		}

		writer.writeRightBrace();
		writer.writeEnter();

		writer.writeTabs();
		writer.sb.Append("intDic");
		writer.sb.Append(':');
		writer.sb.Append("Map<int,int>");
		writer.sb.Append('(');
		writer.sb.Append(intDic.size());
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();

		int intFree = intDic.getFreeValue();
		int[] intKeys = intDic.getKeys();
		int[] intValues = intDic.getValues();

		for (int i = intKeys.Length - 1; i >= 0; i--)
		{
			int key = intKeys[i];

			if (key != intFree)
			{
				writer.writeTabs();
				writer.sb.Append(key);
				writer.sb.Append(':');
				writer.sb.Append(intValues[i]);
				writer.writeEnter();
			}
		}

		writer.writeRightBrace();
		writer.writeEnter();

		writer.writeTabs();
		writer.sb.Append("stringDic");
		writer.sb.Append(':');
		writer.sb.Append("Map<string,string>");
		writer.sb.Append('(');
		writer.sb.Append(stringDic.size());
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();

		// Lines follow the map's enumeration order, not key order.
		foreach (KeyValuePair<string, string> pair in stringDic)
		{
			writer.writeTabs();
			writer.sb.Append(pair.Key);
			writer.sb.Append(':');
			writer.sb.Append(pair.Value);
			writer.writeEnter();
		}

		writer.writeRightBrace();
		writer.writeEnter();
	}

	public override void initDefault()
	{
		// Starts with three empty maps, so writing, copying or printing a default object finds a
		// map for each field.
		booleanDic = new IntBooleanMap();
		intDic = new IntIntMap();
		stringDic = new SMap<string, string>();
	}
}
