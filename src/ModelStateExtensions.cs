/*
 * Reduces invalid model state to one message: the first non-blank error message of the first entry
 * with errors, else that entry's first exception message; a valid state gives null.
 */
using System.Linq;
using Microsoft.AspNetCore.Mvc.ModelBinding;

namespace Elratix.Hosting.Extensions
{
    public static class ModelStateExtensions
    {
        /// <summary>
        /// 获取验证错误的第一条消息
        /// </summary>
        /// <param name="modelState"></param>
        /// <returns></returns>
        public static string GetValidationSummary(this ModelStateDictionary modelState)
        {
            if (modelState.IsValid) return null;

            // Takes the first entry that has at least one error.
            var entry = modelState.FirstOrDefault(p => p.Value != null && p.Value.Errors.Count > 0).Value
                      ?? modelState.FirstOrDefault().Value;
            // 优先使用 ErrorMessage 信息
            var err = entry.Errors.FirstOrDefault(p => !string.IsNullOrWhiteSpace(p.ErrorMessage))?.ErrorMessage;
            if (string.IsNullOrWhiteSpace(err))
            {
                // Used when no error has a message; the result is null if no error carries an
                // exception either.
                err = entry.Errors.FirstOrDefault(o => o.Exception != null)?.Exception.Message;
            }

            return err;
        }
    }
}
