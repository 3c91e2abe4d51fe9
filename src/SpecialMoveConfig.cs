/*
 * Config row of a special move: its type and arguments.
 */
public class SpecialMoveConfig:IntTableConfig<SpecialMoveConfig>
{
	public int id;
	public int type;
	public float[] args;
}
