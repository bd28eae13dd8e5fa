/*
 * Declares ConverterBootstrap, an internal class with no members.
 */
namespace AudioConversion
{
	internal class ConverterBootstrap
	{
	}
}
