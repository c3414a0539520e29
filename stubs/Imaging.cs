// Stand-in for the PlayStation Mobile image decoder (Sce.PlayStation.Core.Imaging): PNG files are
// decoded to RGBA through the StbImageSharp package.
using System;
using System.IO;
using Sce.PlayStation.Core.Graphics;
using StbImageSharp;

namespace Sce.PlayStation.Core.Imaging
{
    public struct ImageSize
    {
        public int Width, Height;
    }

    public class Image : IDisposable
    {
        private readonly byte[] pixels;
        public ImageSize Size { get; private set; }

        public Image(string fileName)
        {
            ImageResult img = ImageResult.FromMemory(File.ReadAllBytes(Paths.Local(fileName)), ColorComponents.RedGreenBlueAlpha);
            Size = new ImageSize { Width = img.Width, Height = img.Height };
            pixels = img.Data;
        }

        public byte[] ToBuffer() { return pixels; }
        public void Dispose() { }
    }
}
