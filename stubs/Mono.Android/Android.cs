// A stand-in for Android's Mono.Android bindings, which no registry here serves: only the types and
// members that src/ uses, with no Android behaviour. Whoever plays the host calls the interfaces.
namespace Java.Lang
{
    /// <summary>
    /// The base of objects that Android holds as Java objects.
    /// </summary>
    public class Object
    {
    }
}

namespace Android.Runtime
{
    /// <summary>
    /// Marks a Java int that the bindings hand on as an enum.
    /// </summary>
    public sealed class GeneratedEnumAttribute : System.Attribute
    {
    }
}

namespace Android.Graphics
{
    public enum Format
    {
        Rgba8888 = 1,
    }
}

namespace Android.Views
{
    /// <summary>
    /// A view, with its click listener.
    /// </summary>
    public class View
    {
        public interface IOnClickListener
        {
            void OnClick(View v);
        }
    }

    public interface ISurfaceHolder
    {
    }

    public interface ISurfaceHolderCallback
    {
        void SurfaceCreated(ISurfaceHolder holder);
        void SurfaceChanged(ISurfaceHolder holder, [Runtime.GeneratedEnum] Graphics.Format format, int width, int height);
        void SurfaceDestroyed(ISurfaceHolder holder);
    }
}

namespace Android.Widget
{
    /// <summary>
    /// A seek bar, with its change listener.
    /// </summary>
    public class SeekBar
    {
        public interface IOnSeekBarChangeListener
        {
            void OnProgressChanged(SeekBar seekBar, int progress, bool fromUser);
            void OnStartTrackingTouch(SeekBar seekBar);
            void OnStopTrackingTouch(SeekBar seekBar);
        }
    }
}
