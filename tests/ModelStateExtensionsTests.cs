/*
 * Checks which message GetValidationSummary returns: the first message of the first entry with
 * errors, null when no entry failed, and the exception's message when an error has no text.
 */
using System;
using Elratix.Hosting.Extensions;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Xunit;

namespace Elratix.Hosting.Tests
{
    public class ModelStateExtensionsTests
    {
        [Fact]
        public void GivesFirstErrorOfFirstEntryWithErrors()
        {
            var state = new ModelStateDictionary();
            // Id has a value but no error, so the summary must pass over it to reach Name.
            state.SetModelValue("Id", 1, "1");
            state.AddModelError("Name", "Name is required");
            state.AddModelError("Name", "Name is too short");
            Assert.Equal("Name is required", state.GetValidationSummary());
        }

        [Fact]
        public void GivesNullWhenValidAndExceptionMessageWithoutText()
        {
            var state = new ModelStateDictionary();
            Assert.Null(state.GetValidationSummary());
            // This error stores an exception instead of text.
            state.TryAddModelException("Age", new FormatException("Age is not a number"));
            Assert.Equal("Age is not a number", state.GetValidationSummary());
        }
    }
}
