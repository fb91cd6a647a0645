/*
 * Builds a percent-encoded mailto URL from recipient, subject and body, and hands it to the shell
 * to open a new mail draft.
 */
using System;
using System.Diagnostics;

namespace LicenceApiClient
{
    public static class MailHelper
    {
        public static void OpenNewEmail(string to, string subject, string body)
        {
            // Null subject or body become empty; a null recipient makes EscapeDataString throw.
            // Example: "a b" becomes "a%20b".
            string url = $"mailto:{Uri.EscapeDataString(to)}?" +
                         $"subject={Uri.EscapeDataString(subject ?? "")}" +
                         $"&body={Uri.EscapeDataString(SwapNewlines(body ?? ""))}";

            // UseShellExecute lets the OS route mailto to the default mail handler.
            Process.Start(new ProcessStartInfo { FileName = url, UseShellExecute = true });
        }
        private static string SwapNewlines(string body)
        {
            return body.Replace("\r\n", "#CRLF#")
                       .Replace("#CRLF#", "\r\n");
        }
    }
}
