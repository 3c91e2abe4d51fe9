/*
 * Config row of a text by id; getValue gives the text the screens show.
 */
public class TextConfig:TableConfig<TextConfig[]>
{
	/** texts the screens name here; the comment names the row in GTextEnum */
	public const int FunctionPanding=1081;//FeaturesNotOpen
	public const int GameStarted=1077;//CanNotInOneVsOne
	public const int MagicBtnOpen=1032;//MagicBoxOpen
	public const int NyOpenMagicBoxTime=1030;//MagicBoxOpenTimes
	public const int NotOpenMagicBoxTime=1033;//MagicBoxDailyNotEnough
	public const int MagicBoxTopBar=1029;//MagicBoxTitle
	public const int MagicBoxGet=1000;//Ok
	public const int CongratulationFoundMagicBox=1031;//MagicBoxCongratulation
	public const int TimeCostFinding=1075;//ActualTime
	public const int CantChangeCharacter=1076;//CanNotChangeRole
	
	public int id;
	public string value;
	
	/** the text of an id */
	public static string getValue(int id)
	{
		return _dic[id].value;
	}
}
