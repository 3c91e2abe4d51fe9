/*
 * Base of a config row class whose table is a map by int key (the row's id, or its level for the
 * role levels): get gives the row of a key, or null.
 */
using ShineEngine;

public class IntTableConfig<T>:TableConfig<IntObjectMap<T>>
{
	public static T get(int key)
	{
		return _dic.get(key);
	}
}
