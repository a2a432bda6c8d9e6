/*
 * Drives the built game through a pseudo-terminal so tests can read its screen and type into it
 * the way a player would. A background thread collects everything the game prints and answers its
 * cursor position queries. WaitFor strips terminal escapes and searches forward from the point
 * where the previous wait stopped, so each wait consumes output. Calls must therefore follow the
 * game's prompt order. Start, Chest, Fight and PressKeyToExit chain WaitFor and Type into common
 * steps.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Console_Text_Game_Compressed.Tests
{
    // Plays the built game as a player does: its own process in a 120x40 pseudo-terminal (util-linux script).
    class GameDriver : IDisposable
    {
        public const string ChestQuestion = "You have found a chest! Do you want to open it? Yes/No";
        /// <summary>
        /// Bounds each WaitFor call and the wait for exit separately, not the whole game.
        /// </summary>
        static readonly TimeSpan Timeout = TimeSpan.FromMinutes(5);
        readonly Process process;
        /// <summary>
        /// Keeps all output since launch, escapes included; it is also the lock that keeps typed
        /// lines from interleaving with cursor replies.
        /// </summary>
        readonly StringBuilder raw = new StringBuilder();
        volatile bool ended;
        /// <summary>
        /// Counts cursor queries already answered, so that each query gets exactly one reply.
        /// </summary>
        int answered;
        /// <summary>
        /// Offset into the stripped screen text where the next WaitFor starts its search.
        /// </summary>
        int seen;

        public GameDriver()
        {
            string game = Path.Combine(AppContext.BaseDirectory, "Console_Text_Game_Compressed.dll");
            // The options are -q for quiet, -e to pass back the child's exit code and -c for the
            // command, and /dev/null discards the typescript; stty fixes the pseudo-terminal size
            // before the game starts.
            var start = new ProcessStartInfo("script", new[] { "-qec", $"stty cols 120 rows 40; dotnet \"{game}\"", "/dev/null" })
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            start.Environment["TERM"] = "xterm";
            process = Process.Start(start);
            // A background thread means a hung reader does not keep the test host alive.
            new Thread(Read) { IsBackground = true }.Start();
        }

        // Reads what the game prints, and answers its cursor position queries as a terminal does.
        void Read()
        {
            var buffer = new char[4096];
            int count;
            while ((count = process.StandardOutput.Read(buffer, 0, buffer.Length)) > 0)
            {
                lock (raw)
                {
                    raw.Append(buffer, 0, count);
                    // Queries are recounted over the whole buffer because an escape sequence can
                    // be split across two reads; for example, with 3 matches and answered at 2,
                    // one reply is sent.
                    for (int queries = Regex.Matches(raw.ToString(), "\x1b\\[6n").Count; answered < queries; answered++)
                    {
                        // Replies row 1, column 1, the cursor report a terminal would send.
                        process.StandardInput.Write("\x1b[1;1R");
                        process.StandardInput.Flush();
                    }
                }
            }
            // A read returning 0 means the pipe closed, so WaitFor can stop waiting.
            ended = true;
        }

        string Screen()
        {
            lock (raw)
            {
                // Removes CSI sequences, ESC = and ESC >, and carriage returns, leaving plain text
                // to search.
                return Regex.Replace(raw.ToString(), "\x1b(\\[[0-9;?]*[A-Za-z]|[=>])|\r", "");
            }
        }

        // Waits for the first of the texts and returns what the game printed up to the end of it.
        public string WaitFor(params string[] texts)
        {
            var stopwatch = Stopwatch.StartNew();
            while (true)
            {
                // Ended is read before the screen so that output arriving just before the end is
                // still searched once more before failing.
                bool done = ended;
                string screen = Screen();
                int found = -1;
                foreach (string text in texts)
                {
                    int at = screen.IndexOf(text, seen, StringComparison.Ordinal);
                    // Keeps the match that ends first; with texts "A" and "B" and a screen
                    // "..B..A", the result ends after B.
                    if (at >= 0 && (found < 0 || at + text.Length < found))
                    {
                        found = at + text.Length;
                    }
                }
                if (found >= 0)
                {
                    string printed = screen.Substring(seen, found - seen);
                    seen = found;
                    return printed;
                }
                if (done || stopwatch.Elapsed > Timeout)
                {
                    Assert.Fail($"No \"{string.Join("\" or \"", texts)}\" in:\n{screen.Substring(seen)}");
                }
                Thread.Sleep(100);
            }
        }

        public void Type(string line)
        {
            lock (raw)
            {
                // The carriage return is what the Enter key sends.
                process.StandardInput.Write(line + "\r");
                process.StandardInput.Flush();
            }
        }

        public void Start(string chosenClass)
        {
            WaitFor("Press ENTER to start");
            Type("");
            WaitFor("Your pick:");
            Type(chosenClass);
        }

        // Answers the first chest, which only comes sometimes, and returns what was printed up to the next text.
        public string Chest(string answer, string next)
        {
            string printed = WaitFor(ChestQuestion, next);
            // Printed ends with the question only when the chest came before the next text.
            if (printed.EndsWith(ChestQuestion))
            {
                Type(answer);
                printed += WaitFor(next);
            }
            return printed;
        }

        // Returns true when the player won; after a loss, checks the death screen and that the game ended.
        public bool Fight(string monster)
        {
            WaitFor($"{monster} attacked you");
            // Whichever of the win or death text comes first decides the result.
            if (WaitFor("You have won!", "You Died").EndsWith("You Died"))
            {
                WaitFor($"You have been slain by: {monster}");
                // Even after a loss the game must exit with code 0.
                Assert.Equal(0, Exit());
                return false;
            }
            return true;
        }

        public void PressKeyToExit()
        {
            WaitFor("Press a key to exit");
            Type("");
            Assert.Equal(0, Exit());
        }

        public int Exit()
        {
            Assert.True(process.WaitForExit((int)Timeout.TotalMilliseconds), "the game did not end");
            return process.ExitCode;
        }

        public void Dispose()
        {
            if (!process.HasExited)
            {
                // Passing true kills the whole tree, script and the dotnet child together.
                process.Kill(true);
            }
        }
    }
}
