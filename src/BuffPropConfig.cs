/*
 * Base of the buff prop rows; no table reads them yet, so a row has no fields of its own.
 */
public class BuffPropConfig:BaseConfig
{
}
