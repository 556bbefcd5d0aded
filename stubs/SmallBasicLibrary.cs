// Stand-in for Microsoft's Small Basic library, which no registry here serves: only the members src/Program.cs calls, with the console as the text window.
using System;
using System.Threading;

namespace Microsoft.SmallBasic.Library.Internal
{
    public static class SmallBasicApplication
    {
        public static void BeginProgram() { }
        public static void EndProgram() => Console.ResetColor();
    }
}

namespace Microsoft.SmallBasic.Library
{
    public struct Primitive
    {
        string text;
        public static implicit operator Primitive(string text) => new Primitive { text = text };
        public static Primitive operator ==(Primitive left, Primitive right) => (left.text == right.text).ToString();
        public static Primitive operator !=(Primitive left, Primitive right) => (left.text != right.text).ToString();
        public static bool ConvertToBoolean(Primitive value) => value.text == "True";
        public override string ToString() => text;
    }

    public static class TextWindow
    {
        public static string BackgroundColor { set => Console.BackgroundColor = Enum.Parse<ConsoleColor>(value, true); }
        public static string ForegroundColor { set => Console.ForegroundColor = Enum.Parse<ConsoleColor>(value, true); }
        public static void Clear() => Console.Clear();
        public static Primitive Read() => Console.ReadLine();
        public static void WriteLine(string text) => Console.WriteLine(text);
        /// <summary>
        /// This stub always prints the prompt and waits, reading one character when input is
        /// redirected and one key otherwise, while Small Basic's version waits only when its text
        /// window is visible.
        /// </summary>
        public static void PauseIfVisible()
        {
            Console.WriteLine("Press any key to continue...");
            if (Console.IsInputRedirected) Console.Read(); else Console.ReadKey(true);
        }
    }

    public static class Text
    {
        public static Primitive ConvertToLowerCase(Primitive text) => text.ToString().ToLower();
        public static bool IsSubText(Primitive text, string subText) => text.ToString().Contains(subText);
    }

    public static class Program
    {
        public static void Delay(int milliseconds) => Thread.Sleep(milliseconds);
    }
}
