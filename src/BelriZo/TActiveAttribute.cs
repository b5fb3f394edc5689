namespace BelriZo
{
}
