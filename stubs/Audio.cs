// Stand-in for the PlayStation Mobile speaker (Sce.PlayStation.Core.Audio): nothing sounds; each
// start and stop prints a line with the file, loop and volume.
using System;
using System.IO;
using Sce.PlayStation.Core.Graphics;

namespace Sce.PlayStation.Core.Audio
{
    public class Sound : IDisposable
    {
        internal readonly string File;
        public Sound(string fileName)
        {
            File = fileName;
            if (!System.IO.File.Exists(Paths.Local(fileName))) throw new FileNotFoundException(fileName);
        }
        public SoundPlayer CreatePlayer() { return new SoundPlayer("se", File); }
        public void Dispose() { }
    }

    public class Bgm : Sound
    {
        public Bgm(string fileName) : base(fileName) { }
        public new BgmPlayer CreatePlayer() { return new BgmPlayer(File); }
    }

    public class BgmPlayer : SoundPlayer
    {
        internal BgmPlayer(string file) : base("bgm", file) { }
    }

    public class SoundPlayer : IDisposable
    {
        private readonly string kind, file;
        private float volume = 1f;
        private bool playing;

        internal SoundPlayer(string kind, string file) { this.kind = kind; this.file = file; }

        public bool Loop { get; set; }

        /// <summary>A change while playing is printed too, as the sound is heard at the new volume.</summary>
        public float Volume
        {
            get { return volume; }
            set
            {
                bool changed = playing && value != volume;
                volume = value;
                if (changed) Print("volume");
            }
        }

        public void Play() { playing = true; Print("play"); }

        public void Stop()
        {
            if (!playing) return;
            playing = false;
            Print("stop");
        }

        private void Print(string what)
        {
            Console.WriteLine(kind + " " + what + " " + file + " loop=" + Loop + " volume=" + volume.ToString("0.0#"));
        }

        public void Dispose() { }
    }
}
