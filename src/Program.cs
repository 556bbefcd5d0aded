/*
 * Runs a console chat loop that lowercases each typed line, matches it against fixed keywords and
 * prints a canned reply in green after a one-second pause, until the user types quit.
 */
using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;

sealed class _SmallBasicProgram
{
    /// <summary>
    /// Starts empty, so the first loop check passes before any input is read.
    /// </summary>
    static Primitive response;
    internal static void Main()
    {
        SmallBasicApplication.BeginProgram();
        TextWindow.BackgroundColor = (string)"black";
        TextWindow.ForegroundColor = (string)"white";
        TextWindow.Clear();
        // Tested before each read, so a quit line still runs through the keyword checks once
        // before the loop ends.
        while (Primitive.ConvertToBoolean(response != "quit"))
        {
            response = TextWindow.Read();
            // Makes matching case-insensitive, so Quit or QUIT also ends the loop.
            response = Text.ConvertToLowerCase(response);
            Program.Delay(1000);
            TextWindow.ForegroundColor = (string)"green";
            // Substring checks in order; only the first hit replies, and a line with no hit prints
            // nothing.
            if (Text.IsSubText(response, "hello"))
            {
                TextWindow.WriteLine((string)"Hello there you");
            }
            else if (Text.IsSubText(response, "goodbye"))
            {
                TextWindow.WriteLine((string)"Oh, was I boring you?");
            }
            else if (Text.IsSubText(response, "the gadget lane"))
            {
                TextWindow.WriteLine((string)"That's my favourite channel! Have you subscribed yet");
            }
            else if (Text.IsSubText(response, "morgan"))
            {
                TextWindow.WriteLine((string)"He's my favourite YouTuber!");
            }
            else if (Text.IsSubText(response, "rafi"))
            {
                TextWindow.WriteLine((string)"Diatu hensem bodo");
            }
            else if (Text.IsSubText(response, "umur berapa"))
            {
                TextWindow.WriteLine((string)"saya umur 20 tahun");
            }
            // Restores white so the user's next typed line shows in the default color.
            TextWindow.ForegroundColor = (string)"white";
        }
        TextWindow.PauseIfVisible();
        SmallBasicApplication.EndProgram();
    }
}
