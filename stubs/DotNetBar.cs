// Stand-in for DevComponents.DotNetBar, a commercial Windows Forms control library that is not served.
// This is a plain stand-in, not the library: it holds only the types and members that the program's
// designers use, built on ordinary Windows Forms controls. SideBar and RibbonBar show their ButtonItems
// as buttons with image and text and raise the item's Click when one is pressed; a ControlContainerItem
// shows its Control; an item whose Visible is false shows nothing. Styles and colour schemes are kept
// but not drawn.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle
    {
        Office2007
    }

    public enum eButtonStyle
    {
        ImageAndText
    }

    public enum eImagePosition
    {
        Top
    }

    public enum eMenuVisibility
    {
        VisibleAlways
    }

    public enum eColorSchemePart
    {
        PanelBackground,
        PanelBackground2,
        PanelBorder,
        PanelText
    }

    public enum eBorderType
    {
        SingleLine
    }

    /// <summary>
    /// An item shown by a SideBar or RibbonBar. Text, Visible and the others are plain public
    /// properties so that ComponentResourceManager.ApplyResources can set them; each change makes the
    /// control that shows the item refresh.
    /// </summary>
    public class BaseItem
    {
        private string text = "";
        private bool visible = true;

        // The item whose SubItems hold this one, and, for a top-level item, the refresh of the control
        // that shows it.
        internal BaseItem ParentItem;
        internal Action HostRefresh;

        public BaseItem()
        {
            SubItems = new SubItemsCollection(this, null);
        }

        public string Name { get; set; }

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                Changed();
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                Changed();
            }
        }

        public SubItemsCollection SubItems { get; }

        public event EventHandler Click;

        internal void RaiseClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }

        internal void Changed()
        {
            var item = this;
            while (item.ParentItem != null)
            {
                item = item.ParentItem;
            }
            item.HostRefresh?.Invoke();
        }
    }

    /// <summary>
    /// The items of a control (SideBar.Panels, RibbonBar.Items) or of an item (SubItems).
    /// </summary>
    public class SubItemsCollection
    {
        private readonly BaseItem owner;
        private readonly Action hostRefresh;
        internal readonly List<BaseItem> List = new List<BaseItem>();

        internal SubItemsCollection(BaseItem owner, Action hostRefresh)
        {
            this.owner = owner;
            this.hostRefresh = hostRefresh;
        }

        public void AddRange(BaseItem[] items)
        {
            foreach (var item in items)
            {
                item.ParentItem = owner;
                item.HostRefresh = hostRefresh;
                List.Add(item);
            }
            if (owner != null)
            {
                owner.Changed();
            }
            else
            {
                hostRefresh?.Invoke();
            }
        }
    }

    public class SideBarPanelItem : BaseItem
    {
    }

    public class ButtonItem : BaseItem
    {
        private Image image;
        private eImagePosition imagePosition;

        public eButtonStyle ButtonStyle { get; set; }

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                Changed();
            }
        }

        public eImagePosition ImagePosition
        {
            get { return imagePosition; }
            set
            {
                imagePosition = value;
                Changed();
            }
        }
    }

    public class ControlContainerItem : BaseItem
    {
        private Control control;

        public bool AllowItemResize { get; set; }

        public Control Control
        {
            get { return control; }
            set
            {
                control = value;
                Changed();
            }
        }

        public eMenuVisibility MenuVisibility { get; set; }
    }

    /// <summary>
    /// Makes and updates the child controls that show a list of items inside a host control: a Button
    /// for each ButtonItem, the hosted Control for each ControlContainerItem.
    /// </summary>
    internal sealed class ItemViews
    {
        private readonly Control host;
        private readonly Dictionary<BaseItem, Button> buttons = new Dictionary<BaseItem, Button>();
        private ContextMenuStrip menu;

        // The views shown, in item order, after the last Show.
        internal readonly List<Control> Shown = new List<Control>();

        internal ItemViews(Control host)
        {
            this.host = host;
        }

        internal void Show(List<BaseItem> items)
        {
            Shown.Clear();
            foreach (var button in buttons.Values)
            {
                button.Visible = false;
            }
            foreach (var item in items)
            {
                Control view = null;
                var container = item as ControlContainerItem;
                var buttonItem = item as ButtonItem;
                if (container != null)
                {
                    view = container.Control;
                }
                else if (buttonItem != null)
                {
                    view = GetButton(buttonItem);
                }
                if (view == null)
                {
                    continue;
                }
                if (view.Parent != host)
                {
                    host.Controls.Add(view);
                }
                view.Visible = item.Visible;
                if (item.Visible)
                {
                    Shown.Add(view);
                }
            }
        }

        internal bool IsButton(Control view)
        {
            var button = view as Button;
            return button != null && buttons.ContainsValue(button);
        }

        internal static Size ButtonSize(Control button)
        {
            var text = TextRenderer.MeasureText(button.Text ?? "", button.Font);
            var image = ((Button)button).Image;
            var imageSize = image == null ? Size.Empty : image.Size;
            return new Size(Math.Max(text.Width, imageSize.Width) + 16, text.Height + imageSize.Height + 16);
        }

        private Button GetButton(ButtonItem item)
        {
            Button button;
            if (!buttons.TryGetValue(item, out button))
            {
                button = new Button();
                button.Click += (sender, e) => Press(item, button);
                buttons.Add(item, button);
            }
            button.Name = item.Name;
            button.Text = item.Text;
            button.Image = item.Image;
            // Top is the one image position the program uses: the image stands above the text.
            button.TextImageRelation = TextImageRelation.ImageAboveText;
            return button;
        }

        // Raises the item's Click; an item with sub-items then shows them as a drop-down menu.
        private void Press(ButtonItem item, Button button)
        {
            item.RaiseClick();
            if (menu != null)
            {
                menu.Dispose();
                menu = null;
            }
            foreach (var sub in item.SubItems.List)
            {
                if (!sub.Visible)
                {
                    continue;
                }
                if (menu == null)
                {
                    menu = new ContextMenuStrip { RightToLeft = host.RightToLeft };
                }
                var subButton = sub as ButtonItem;
                var menuItem = new ToolStripMenuItem(sub.Text, subButton == null ? null : subButton.Image);
                var clicked = sub;
                menuItem.Click += (sender, e) => clicked.RaiseClick();
                menu.Items.Add(menuItem);
            }
            if (menu != null)
            {
                menu.Show(button, new Point(0, button.Height));
            }
        }
    }

    /// <summary>
    /// Shows its expanded panel (or its first panel) as a header with the panel's text and the panel's
    /// items stacked top to bottom.
    /// </summary>
    public class SideBar : Control
    {
        private readonly ItemViews views;
        private readonly Label header = new Label { TextAlign = ContentAlignment.MiddleCenter, Visible = false };
        private SideBarPanelItem expandedPanel;

        public SideBar()
        {
            views = new ItemViews(this);
            Panels = new SubItemsCollection(null, RefreshItems);
            Controls.Add(header);
        }

        public SubItemsCollection Panels { get; }

        public SideBarPanelItem ExpandedPanel
        {
            get { return expandedPanel; }
            set
            {
                expandedPanel = value;
                RefreshItems();
            }
        }

        public eDotNetBarStyle Style { get; set; }

        private void RefreshItems()
        {
            var panel = expandedPanel ?? (Panels.List.Count > 0 ? Panels.List[0] : null);
            header.Text = panel == null ? "" : panel.Text;
            header.Visible = !string.IsNullOrEmpty(header.Text);
            views.Show(panel == null ? new List<BaseItem>() : panel.SubItems.List);
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            var width = ClientSize.Width;
            var y = 0;
            // Not header.Visible: that reads false until the side bar itself is shown.
            if (header.Text.Length > 0)
            {
                header.SetBounds(0, 0, width, header.PreferredHeight + 8);
                y = header.Height;
            }
            foreach (var view in views.Shown)
            {
                if (views.IsButton(view))
                {
                    view.SetBounds(0, y, width, ItemViews.ButtonSize(view).Height);
                }
                else
                {
                    view.Location = new Point((width - view.Width) / 2, y);
                }
                y += view.Height;
            }
        }
    }

    /// <summary>
    /// Lays its items out in a row, left to right, or right to left when RightToLeft is Yes.
    /// </summary>
    public class RibbonBar : Control
    {
        private readonly ItemViews views;

        public RibbonBar()
        {
            views = new ItemViews(this);
            Items = new SubItemsCollection(null, RefreshItems);
        }

        public bool AutoOverflowEnabled { get; set; }

        public SubItemsCollection Items { get; }

        public eDotNetBarStyle Style { get; set; }

        private void RefreshItems()
        {
            views.Show(Items.List);
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            var rightToLeft = RightToLeft == RightToLeft.Yes;
            var x = rightToLeft ? ClientSize.Width : 0;
            foreach (var view in views.Shown)
            {
                if (views.IsButton(view))
                {
                    view.Size = new Size(ItemViews.ButtonSize(view).Width, ClientSize.Height);
                }
                if (rightToLeft)
                {
                    x -= view.Width;
                    view.Location = new Point(x, 0);
                }
                else
                {
                    view.Location = new Point(x, 0);
                    x += view.Width;
                }
            }
        }
    }

    public class ButtonX : Button
    {
    }

    /// <summary>
    /// A Panel that keeps the style settings the designer gives it.
    /// </summary>
    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }

        public ColorScheme ColorScheme { get; } = new ColorScheme();

        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        public bool RightToLeftLayout { get; set; }

        public ItemStyle Style { get; } = new ItemStyle();
    }

    public class ColorScheme
    {
        public Color ItemDesignTimeBorder { get; set; }
    }

    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }

        public ItemStyleColor BackColor1 { get; } = new ItemStyleColor();

        public ItemStyleColor BackColor2 { get; } = new ItemStyleColor();

        public eBorderType Border { get; set; }

        public ItemStyleColor BorderColor { get; } = new ItemStyleColor();

        public ItemStyleColor ForeColor { get; } = new ItemStyleColor();

        public int GradientAngle { get; set; }
    }

    public class ItemStyleColor
    {
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    public class ElementStyle
    {
        public string Class { get; set; }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : System.Windows.Forms.TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }
}
