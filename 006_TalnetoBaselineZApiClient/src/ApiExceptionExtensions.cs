using System;
using System.Collections.Generic;
using System.Linq;
using Talneto.BaselineZ.ApiClient.Models;
using Microsoft.Kiota.Abstractions;

namespace Talneto.BaselineZ.ApiClient;

/// <summary>
/// Provides extension methods for <see cref="ApiException"/>.
/// </summary>
public static class ApiExceptionExtensions
{
    /// <summary>
    /// Gets the error message from an <see cref="ApiException"/>.
    /// </summary>
    /// <param name="exception">
    /// The <see cref="ApiException"/> to retrieve the error message from.
    /// </param>
    /// <returns>
    /// The error message from the <see cref="ApiException"/>.
    /// </returns>
    public static string GetErrorMessage(this ApiException exception)
    {
        if (exception is null)
            throw new ArgumentNullException(nameof(exception));

        // Only validation problems carry these fields; every other ApiException returns its own
        // Message.
        if (exception is ValidationProblemDetails validation)
        {
            // Falls back in order: Detail, then Title, then the first string in any field's error
            // list, then the exception message. Errors entries that are not string sequences are
            // skipped, so a null Errors or empty lists still reach the message.
            return
                validation.Detail ??
                validation.Title ??
                validation.Errors?
                    .AdditionalData.Values.OfType<IEnumerable<object>>().SelectMany(x => x.OfType<string>())
                    .FirstOrDefault() ??
                exception.Message;
        }

        return exception.Message;
    }
}
