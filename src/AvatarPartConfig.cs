/*
 * Config row of an avatar part of a type: its source and priority.
 */
using ShineEngine;

public class AvatarPartConfig:TableConfig<LongObjectMap<AvatarPartConfig>>
{
	public int type;
	public int id;
	public string source;
	public int proirity;
}
