// Stand-in for the PlayStation Mobile buttons and system (Sce.PlayStation.Core.Input and
// .Environment). The buttons come from standard input, one line a frame: GamePadButtons names
// separated by spaces ("Left Square"), an optional leading count repeating the line ("60 Right"),
// an empty line for a frame with nothing held. With no line waiting nothing is held.
using System;
using System.Collections.Concurrent;
using System.Threading;
using Sce.PlayStation.Core.Input;

namespace Sce.PlayStation.Core.Input
{
    [Flags]
    public enum GamePadButtons
    {
        Left = 1 << 0, Up = 1 << 1, Right = 1 << 2, Down = 1 << 3,
        Square = 1 << 4, Cross = 1 << 5, Circle = 1 << 6, Triangle = 1 << 7,
        L = 1 << 8, R = 1 << 9, Start = 1 << 10, Select = 1 << 11,
    }

    public struct GamePadData
    {
        public GamePadButtons Buttons;
        public GamePadButtons ButtonsDown;
        public GamePadButtons ButtonsUp;
    }

    public static class GamePad
    {
        private static readonly ConcurrentQueue<string> lines = new ConcurrentQueue<string>();
        private static GamePadButtons held;
        private static GamePadButtons repeatButtons;
        private static int repeat;
        private static Thread reader;
        private static volatile bool inputEnded;

        /// <summary>Queues button lines in the standard-input format, as a test's own input.</summary>
        public static void Feed(params string[] script)
        {
            foreach (string line in script) lines.Enqueue(line);
        }

        /// <summary>Drops every queued frame and releases all buttons.</summary>
        public static void Clear()
        {
            string unused;
            while (lines.TryDequeue(out unused)) { }
            repeat = 0;
            held = 0;
        }

        /// <summary>One frame's buttons: each call takes the next frame.</summary>
        public static GamePadData GetData(int port)
        {
            GamePadButtons now = 0;
            string line;
            if (repeat > 0)
            {
                now = repeatButtons;
                repeat--;
            }
            else if (lines.TryDequeue(out line))
            {
                int count = 1;
                foreach (string word in line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
                {
                    int n;
                    if (int.TryParse(word, out n)) count = n;
                    else now |= (GamePadButtons)Enum.Parse(typeof(GamePadButtons), word, true);
                }
                repeatButtons = now;
                repeat = count - 1;
            }
            var data = new GamePadData { Buttons = now, ButtonsDown = now & ~held, ButtonsUp = held & ~now };
            held = now;
            return data;
        }

        internal static bool Finished { get { return inputEnded && repeat == 0 && lines.IsEmpty; } }

        internal static void StartReading()
        {
            if (reader != null) return;
            reader = new Thread(() =>
            {
                string line;
                while ((line = Console.In.ReadLine()) != null) lines.Enqueue(line);
                inputEnded = true;
            }) { IsBackground = true };
            reader.Start();
        }
    }
}

namespace Sce.PlayStation.Core.Environment
{
    public enum GamePadButtonMeaning { AcceptCrossButton, AcceptCircleButton }

    public static class SystemParameters
    {
        /// <summary>From the GAMEPAD_BUTTON_MEANING variable: AcceptCrossButton unless it names AcceptCircleButton.</summary>
        public static GamePadButtonMeaning GamePadButtonMeaning
        {
            get
            {
                return System.Environment.GetEnvironmentVariable("GAMEPAD_BUTTON_MEANING") == "AcceptCircleButton"
                    ? GamePadButtonMeaning.AcceptCircleButton : GamePadButtonMeaning.AcceptCrossButton;
            }
        }
    }

    public static class SystemEvents
    {
        /// <summary>Starts reading standard input; once it has ended and its frames are used, the app closes.</summary>
        public static void CheckEvents()
        {
            GamePad.StartReading();
            if (GamePad.Finished)
            {
                Console.Out.Flush();
                System.Environment.Exit(0);
            }
        }
    }
}
