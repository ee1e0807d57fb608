/*
 * Builds model state holding one error and prints its validation summary.
 */
#:project ../src/Elratix.Hosting.csproj
using Elratix.Hosting.Extensions;
using Microsoft.AspNetCore.Mvc.ModelBinding;

var state = new ModelStateDictionary();
state.AddModelError("Email", "Email is required");
Console.WriteLine(state.GetValidationSummary());
