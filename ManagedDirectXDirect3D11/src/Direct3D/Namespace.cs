namespace ManagedDirectX.Direct3D
{
}
