namespace BelriZo.Attributes
{
}
