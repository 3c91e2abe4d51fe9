/*
 * Config row of a unit status: name, description and whether it is sent to its owner.
 */
public class StatusConfig:TableConfig<StatusConfig[]>
{
	public int id;
	public string name;
	public string describe;
	public bool needSendSelf;
}
