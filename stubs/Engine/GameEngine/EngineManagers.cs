// Replacement of the game engine's managers (Torrarex.GameEngine.Core.EngineManagers, .Gui, Torrarex.GameEngine.Gui.*).
using System;
using Torrarex.GameEngine.Core.EngineManagers.Gui;
using Torrarex.GameEngine.Gui.Render.RenderingSystems;

namespace Torrarex.GameEngine.Core.EngineManagers
{
    /// <summary>
    /// The engine's input switch: while off, the board takes no input.
    /// </summary>
    public static class Input
    {
        private static bool _enabled = true;

        /// <summary>
        /// Raised when Enabled changes.
        /// </summary>
        public static event EventHandler EnabledChanged;

        public static bool Enabled
        {
            get => _enabled;
            set
            {
                if (_enabled == value)
                {
                    return;
                }

                _enabled = value;
                EnabledChanged?.Invoke(null, EventArgs.Empty);
            }
        }
    }
}

namespace Torrarex.GameEngine.Core.EngineManagers.Gui
{
    /// <summary>
    /// Whether keyboard focus may move between the XAML controls over the board.
    /// </summary>
    public static class NavigationController
    {
        public static bool AllowXamlNavigation { get; set; } = true;
    }

    /// <summary>
    /// The engine's own GUI layer over the board.
    /// </summary>
    public sealed class GuiManager
    {
        public bool Enabled { get; set; } = true;

        public GuiLayoutManager LayoutManager { get; } = new GuiLayoutManager();

        public GuiRenderManager RenderManager { get; } = new GuiRenderManager();
    }

    public sealed class GuiLayoutManager
    {
        public GuiLayout CurrentLayout { get; } = new GuiLayout();
    }

    public sealed class GuiLayout
    {
        public Torrarex.GameEngine.Gui.Controls.GuiControl Root { get; } = new Torrarex.GameEngine.Gui.Controls.GuiControl();
    }

    public sealed class GuiRenderManager
    {
        private readonly GuiRenderingSystem _bitmap = new GuiRenderingSystem();

        /// <summary>
        /// The rendering system of the given type (only the bitmap one exists).
        /// </summary>
        public GuiRenderingSystem GetRenderingSystem(GuiRenderingSystemTypes type) =>
            type == GuiRenderingSystemTypes.Bitmap ? _bitmap : throw new ArgumentOutOfRangeException(nameof(type));
    }
}

namespace Torrarex.GameEngine.Gui.Controls
{
    /// <summary>
    /// The engine's managers (a namespace of the same name holds the Input switch).
    /// </summary>
    public static class EngineManagers
    {
        public static GuiManager Gui { get; } = new GuiManager();
    }

    /// <summary>
    /// A control of the engine's GUI layer.
    /// </summary>
    public sealed class GuiControl
    {
        /// <summary>
        /// False after InvalidateTransform until the layer is laid out again.
        /// </summary>
        public bool TransformValid { get; private set; } = true;

        public void InvalidateTransform() => TransformValid = false;
    }
}

namespace Torrarex.GameEngine.Gui.Render.RenderingSystems
{
    public enum GuiRenderingSystemTypes
    {
        Bitmap
    }

    public sealed class GuiRenderingSystem
    {
        /// <summary>
        /// Whether the target holds nothing drawn since ClearRenderTarget.
        /// </summary>
        public bool TargetCleared { get; private set; }

        public void ClearRenderTarget() => TargetCleared = true;
    }
}

namespace Torrarex.GameEngine.Gui.Render.RenderStates
{
}
