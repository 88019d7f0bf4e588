/*
 * Four icon kinds: Error, Info, Alert and Question, numbered from zero.
 */
namespace Calratix.WMS
{
	public enum MessageBoxIconType
	{
		Error,
		Info,
		Alert,
		Question
	}
}
