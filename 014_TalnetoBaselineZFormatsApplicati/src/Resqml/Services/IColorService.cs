/*
 * Declares a single member that produces a ColorT on each call.
 */
using Talneto.BaselineZ.Data.Domain;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services;

public interface IColorService
{
    ColorT GetRandomColor();
}
