/*
 * Config row of a visual effect: play rules, stacking, source and sound.
 */
public class EffectConfig:IntTableConfig<EffectConfig>
{
	public int id;
	public bool isOnce;
	public bool isSME;
	public bool isSyncDirection;
	public int plusMax;
	public string source;
	public string sound;
}
