/*
 * Config row of a battle's state timings and whether it runs on its own.
 */
public class BattleConfig:IntTableConfig<BattleConfig>
{
	public int id;
	public int enterStateTime;
	public int preStateTime;
	public int runningStateTime;
	public int overStateTime;
	public int resultStateTime;
	public bool isIndependent;
}
