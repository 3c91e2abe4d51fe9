/*
 * Base of a config row class whose rows the config data installs as one table of type D (a map by
 * key or an array by id): setDic keeps the table for the class's own look-ups, and
 * afterReadConfigAll is the step after all tables are set, empty unless the class has its own.
 */
public class TableConfig<D>:BaseConfig
{
	protected static D _dic;

	public static void setDic(D dic)
	{
		_dic=dic;
	}

	public static void afterReadConfigAll()
	{
	}
}
