/*
 * Config row of a marked resource by url and its type.
 */
using ShineEngine;

public class MarkResourceConfig:TableConfig<SMap<string,MarkResourceConfig>>
{
	public string url;
	public int type;
}
