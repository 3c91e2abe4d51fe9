/*
 * Config row of a text by id; getValue gives the text the screens show.
 */
public class TextConfig:TableConfig<TextConfig[]>
{
	public int id;
	public string value;
	
	/** the text of an id */
	public static string getValue(int id)
	{
		return _dic[id].value;
	}
}
