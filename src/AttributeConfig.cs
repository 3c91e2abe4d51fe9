/*
 * Config row of an attribute: name, description, how it is computed and sent.
 */
public class AttributeConfig:TableConfig<AttributeConfig[]>
{
	public int id;
	public string name;
	public string describe;
	public int method;
	public int sendSelfType;
	public bool isCurrentDefaultFull;
}
