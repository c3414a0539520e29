// Stand-in for the PlayStation Mobile renderer (Sce.PlayStation.Core.Graphics). It draws nothing:
// each draw call is noted in ScreenLog, and SwapBuffers prints the frame as one text line.
using System;
using System.IO;
using System.Linq;
using Sce.PlayStation.Core.Imaging;

namespace Sce.PlayStation.Core.Graphics
{
    public enum PixelFormat { None, Rgba }
    public enum MultiSampleMode { None }
    public enum EnableMode { Blend, CullFace, DepthTest }
    public enum BlendFuncMode { Add }
    public enum BlendFuncFactor { SrcAlpha, OneMinusSrcAlpha }
    public enum CullFaceMode { None, Back }
    public enum CullFaceDirection { Cw, Ccw }
    public enum DepthFuncMode { LEqual }
    public enum DrawMode { Triangles }
    public enum VertexFormat { Float3 }

    public class FrameBuffer
    {
        public int Width { get; internal set; }
        public int Height { get; internal set; }
        public float AspectRatio { get { return (float)Width / Height; } }
    }

    public class GraphicsContext : IDisposable
    {
        public FrameBuffer Screen { get; private set; }

        public GraphicsContext(int width, int height, PixelFormat color, PixelFormat depth, MultiSampleMode multiSample)
        {
            Screen = new FrameBuffer { Width = width, Height = height };
            // The device's writable folder, which the game reaches as /Documents.
            Directory.CreateDirectory("/Documents");
        }

        /// <summary>
        /// Viewport, clear, blend, cull, depth, texture and vertex-buffer calls all ignore their
        /// arguments in this stub, whereas the PlayStation Mobile context applies them to later
        /// draws.
        /// </summary>
        public void SetViewport(int x, int y, int w, int h) { }
        public void SetClearColor(float r, float g, float b, float a) { }
        public void Clear() { }
        public void Enable(EnableMode mode) { }
        public void Disable(EnableMode mode) { }
        public void SetBlendFunc(BlendFuncMode mode, BlendFuncFactor src, BlendFuncFactor dst) { }
        public void SetCullFace(CullFaceMode mode, CullFaceDirection direction) { }
        public void SetDepthFunc(DepthFuncMode mode, bool write) { }
        public void SetTexture(int index, Texture2D texture) { }
        public void SetVertexBuffer(int index, VertexBuffer buffer) { }

        public void DrawArrays(DrawMode mode, int first, int count) { ScreenLog.Arrays(count); }

        public void SwapBuffers() { ScreenLog.Present(); }

        public void Dispose() { }
    }

    public class Texture2D : IDisposable
    {
        public int Width { get; private set; }
        public int Height { get; private set; }

        public Texture2D(int width, int height, bool mipmap, PixelFormat format) { Width = width; Height = height; }

        public Texture2D(string fileName, bool mipmap)
        {
            ImageSize size = new Image(fileName).Size;
            Width = size.Width;
            Height = size.Height;
        }

        /// <summary>
        /// SetPixels drops the level and the bytes, unlike the library's Texture2D, which takes
        /// them as the image; here a texture keeps only its size.
        /// </summary>
        public void SetPixels(int level, byte[] pixels) { }
        public void Dispose() { }
    }

    public class VertexBuffer : IDisposable
    {
        public VertexBuffer(int vertexCount, VertexFormat format) { }
        /// <summary>
        /// The vertices are discarded, whereas the library's VertexBuffer stores them for
        /// DrawArrays.
        /// </summary>
        public void SetVertices(int stream, float[] vertices) { }
        public void Dispose() { }
    }

    /// <summary>Maps the device's "/Application/..." paths to the Application folder beside the program.</summary>
    public static class Paths
    {
        public static string Local(string devicePath)
        {
            if (devicePath.StartsWith("/Application/"))
                return Path.Combine(AppContext.BaseDirectory, "Application", devicePath.Substring("/Application/".Length));
            return devicePath;
        }
    }

    /// <summary>
    /// The text screen: what one frame drew. Present prints
    /// "frame N | 3d: name*count ... | arrays V | 2d: "text"@x,y name@x,y ..." when it differs from the
    /// frame before, then waits out the rest of 1/60 s.
    /// </summary>
    public static class ScreenLog
    {
        private static readonly System.Collections.Generic.List<string> models = new System.Collections.Generic.List<string>();
        private static readonly System.Text.StringBuilder overlay = new System.Text.StringBuilder();
        private static int arrays;
        private static string previous = "";
        private static readonly System.Diagnostics.Stopwatch vsync = System.Diagnostics.Stopwatch.StartNew();

        /// <summary>Frames presented so far.</summary>
        public static int Frame { get; private set; }
        /// <summary>The last frame, as printed.</summary>
        public static string Last { get; private set; } = "";

        public static void Model(string name) { models.Add(name); }
        public static void Arrays(int count) { arrays += count; }

        public static void Sprite2D(string name, float x, float y)
        {
            overlay.Append(' ').Append(name).Append('@').Append(x.ToString("0.#")).Append(',').Append(y.ToString("0.#"));
        }

        public static void Present()
        {
            Frame++;
            string counts = string.Concat(models.GroupBy(n => n).Select(g => " " + g.Key + "*" + g.Count()));
            string body = "| 3d:" + counts + " | arrays " + arrays + " | 2d:" + overlay;
            Last = "frame " + Frame + " " + body;
            if (body != previous) Console.WriteLine(Last);
            previous = body;
            models.Clear();
            overlay.Clear();
            arrays = 0;
            long wait = 16667 - vsync.ElapsedTicks * 1000000 / System.Diagnostics.Stopwatch.Frequency;
            if (wait > 0) System.Threading.Thread.Sleep(TimeSpan.FromTicks(wait * 10));
            vsync.Restart();
        }
    }
}
