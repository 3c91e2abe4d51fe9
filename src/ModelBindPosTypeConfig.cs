/*
 * Config row of a model bind position type id.
 */
public class ModelBindPosTypeConfig:TableConfig<ModelBindPosTypeConfig[]>
{
	public int id;
}
