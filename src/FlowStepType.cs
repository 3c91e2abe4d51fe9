/*
 * The size of the FlowStepType range; GConfig.makeConstSize sets it from GFlowStepType.
 */
public class FlowStepType
{
	public static int size;
}
