// Stand-in for the PlayStation Mobile model renderer (Sce.PlayStation.HighLevel.Model): a model
// is its file's name; Draw notes that name on the text screen.
using System;
using System.IO;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;

namespace Sce.PlayStation.HighLevel.Model
{
    public enum BasicEnableMode { Light0, Fog }

    public class BasicModel : IDisposable
    {
        /// <summary>The file's name without extension.</summary>
        public string Name { get; private set; }
        public int CurrentMotion { get; private set; }

        public BasicModel(string fileName)
        {
            if (!File.Exists(Paths.Local(fileName))) throw new FileNotFoundException(fileName);
            Name = Path.GetFileNameWithoutExtension(fileName);
        }

        public void SetCurrentMotion(int motion, float delay) { CurrentMotion = motion; }
        public void SetWorldMatrix(ref Matrix4 world) { }
        /// <summary>
        /// Animate and Update do nothing here, unlike the library's BasicModel, which advances and
        /// applies the motion; CurrentMotion only records what SetCurrentMotion was given.
        /// </summary>
        public void Animate(float step) { }
        public void Update() { }
        public void Draw(GraphicsContext graphics, BasicProgram program) { ScreenLog.Model(Name); }
        public void Dispose() { }
    }

    public class BasicProgram : IDisposable
    {
        public BasicParameters Parameters { get; private set; }
        public BasicProgram(BasicParameters parameters) { Parameters = parameters ?? new BasicParameters(); }
        public void Dispose() { }
    }

    public class BasicParameters
    {
        public void Enable(BasicEnableMode mode, bool status) { }
        public void SetProjectionMatrix(ref Matrix4 m) { }
        public void SetViewMatrix(ref Matrix4 m) { }
        public void SetLightCount(int count) { }
        public void SetLightDirection(int index, ref Vector3 v) { }
        public void SetLightDiffuse(int index, ref Vector3 v) { }
        public void SetLightSpecular(int index, ref Vector3 v) { }
        public void SetLightAmbient(ref Vector3 v) { }
        public void SetFogColor(ref Vector3 v) { }
        public void SetFogRange(float near, float far) { }
    }
}
