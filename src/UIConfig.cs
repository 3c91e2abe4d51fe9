/*
 * Config row of a screen: its view resource, layer and what it loads.
 */
public class UIConfig:IntTableConfig<UIConfig>
{
	public int id;
	public string describe;
	public int existType;
	public string packageName;
	public int layer;
	public bool[] doMoments;
	public string resourceName;
	public string[] loadResources;
}
