// Stand-in for the PlayStation Mobile 2D engine and its sample and tutorial libraries
// (GameEngine2D.Base, Tutorial.Utility, SampleDraw, SampleSprite, PackedIndexedSprite). Nothing is
// drawn: each text and sprite is noted on the text screen, a SpriteB by its atlas name.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Tutorial.Utility;

namespace Sce.PlayStation.HighLevel.GameEngine2D.Base
{
    public class GraphicsContextAlpha : IDisposable
    {
        /// <summary>
        /// The context is ignored and SetDepthMask does nothing in this stub. The engine's
        /// GraphicsContextAlpha passes the depth-write setting on to the GraphicsContext it wraps.
        /// </summary>
        public GraphicsContextAlpha(GraphicsContext context) { }
        public void SetDepthMask(bool write) { }
        public void Dispose() { }
    }

    /// <summary>A real clock: Seconds() since it was made or last Reset().</summary>
    public class Timer
    {
        private readonly Stopwatch watch = Stopwatch.StartNew();
        public double Seconds() { return watch.Elapsed.TotalSeconds; }
        public void Reset() { watch.Restart(); }
    }
}

namespace Tutorial.Utility
{
    public class UnifiedTextureInfo
    {
        public string Name;
    }

    public static class UnifiedTexture
    {
        /// <summary>Reads an atlas description: one sprite a line, "name x y width height".</summary>
        public static Dictionary<string, UnifiedTextureInfo> GetDictionaryTextureInfo(string fileName)
        {
            var dic = new Dictionary<string, UnifiedTextureInfo>();
            foreach (string line in File.ReadAllLines(Paths.Local(fileName)))
            {
                string[] f = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (f.Length < 5 || f[0].StartsWith("#")) continue;
                dic[f[0]] = new UnifiedTextureInfo { Name = f[0] };
            }
            return dic;
        }
    }

    public class SpriteB
    {
        public Vector3 Position;
        public Vector2 Center;
        public float Rotation;
        public readonly UnifiedTextureInfo Info;
        public SpriteB(UnifiedTextureInfo info) { Info = info; }
    }
}

public class PackedIndexedSprite : IDisposable
{
    private readonly List<SpriteB> sprites = new List<SpriteB>();
    private readonly int capacity;

    public PackedIndexedSprite(GraphicsContext graphics, int capacity) { this.capacity = capacity; }

    public void Add(SpriteB sprite)
    {
        if (sprites.Count >= capacity) throw new InvalidOperationException("sprite batch full");
        sprites.Add(sprite);
    }

    public void Clear() { sprites.Clear(); }
    public void Update() { }

    public void Render()
    {
        foreach (SpriteB s in sprites) ScreenLog.Sprite2D(s.Info.Name, s.Position.X, s.Position.Y);
    }

    public void Dispose() { }
}

namespace SampleLib
{
    public class SampleSprite
    {
        public readonly Texture2D Texture;
        public readonly float X, Y;
        public SampleSprite(Texture2D texture, float x, float y) { Texture = texture; X = x; Y = y; }
    }
}

namespace Sample
{
    public static class SampleDraw
    {
        public static void Init(GraphicsContext graphics, Texture2D font) { }

        public static void DrawText(string text, uint argb, int x, int y)
        {
            ScreenLog.Sprite2D("\"" + text + "\"", x, y);
        }

        public static void DrawSprite(SampleLib.SampleSprite sprite)
        {
            ScreenLog.Sprite2D("image" + sprite.Texture.Width + "x" + sprite.Texture.Height, sprite.X, sprite.Y);
        }

        public static void Term() { }
    }
}
