/*
 * The local save, kept across runs in the engine's player prefs: strings under their own keys, ints
 * under the SaveType numbers. An absent string reads as "" and an absent int as 0 or the default
 * given.
 */
using UnityEngine;

/// <summary>
/// 本地存储
/// </summary>
public class SaveControl
{
	public string getString(string key)
	{
		return PlayerPrefs.GetString(key);
	}

	public void setString(string key,string value)
	{
		PlayerPrefs.SetString(key,value);
	}

	public void removeString(string key)
	{
		PlayerPrefs.DeleteKey(key);
	}

	public int getInt(int key,int defaultValue=0)
	{
		return PlayerPrefs.GetInt("int_"+key,defaultValue);
	}

	public void setInt(int key,int value)
	{
		PlayerPrefs.SetInt("int_"+key,value);
	}
}
