/*
 * Config row of a way currency or items are gained or spent, with its name.
 */
public class CallWayConfig:TableConfig<CallWayConfig[]>
{
	public int id;
	public string name;
	public string describe;
}
