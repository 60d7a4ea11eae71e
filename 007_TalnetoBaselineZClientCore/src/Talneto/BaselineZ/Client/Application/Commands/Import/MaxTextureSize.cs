namespace Talneto.BaselineZ.Client.Application.Commands.Import;

/// <summary>
/// The largest width and height, in pixels, of an imported texture; larger images are scaled down.
/// </summary>
public enum MaxTextureSize
{
    Size512 = 512,
    Size1024 = 1024,
    Size2048 = 2048,
    Size4096 = 4096
}
