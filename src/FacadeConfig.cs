/*
 * Config row of a facade: a model with its parts and priority.
 */
using ShineEngine;

public class FacadeConfig:IntTableConfig<FacadeConfig>
{
	public int id;
	public int modelID;
	public DIntData[] parts;
	public int proirity;
}
