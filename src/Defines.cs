/// <summary>
/// Holds a single compile-time constant that names the module.
/// </summary>
struct Defines 
{
	public const string ModuleName="AA2";
}
