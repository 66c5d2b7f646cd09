/*
 * Shows a ladder-logic diagram as a scrollable, double-buffered Windows Forms control and lets the
 * user edit it with the mouse, context menus and keyboard shortcuts. Layout is computed once per
 * change into cached rectangles for rungs and branches, measured relative to each rung's wire, and
 * the painting, hit-testing and drop-testing passes all walk the rungs with the same offsets so
 * that what is drawn lines up with what is clicked. Changes to the ladder, font or culture clear
 * those caches and the cached canvas size, which feeds AutoScrollMinSize. Selection, hover and
 * drag state live in fields shared by painting and the mouse handlers, and each selection change
 * recomputes the cut, copy and paste flags published through PropertyChanged. Printing reuses the
 * same painter with a printer Graphics, scaling the ladder to the page width and splitting it into
 * pages.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Cognex.Windows.Forms;
using Cognex.Utilities;
using Cognex.VS03;
using Cognex.CheckMate.Properties;
using System.ComponentModel;
using System.Globalization;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;

namespace Cognex.CheckMate
{
  /// <summary>
  /// Raises PropertyChanged for Document, SelectedItem, LadderCreateMode and the three Can flags so
  /// a host can bind command state to it; SelectedItem is also raised by hand when a selected
  /// contact is changed in place, since the reference stays the same then.
  /// </summary>
  public class LadderLogicWindow : UserControl, INotifyPropertyChanged
  {
    // property change event
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// GetLeftRailStart uses verticalMargin_ for the rail's X while CalcCanvasSize uses
    /// horizontalMargin_ for the same span, so the two layouts agree while both margins are equal.
    /// </summary>
    private const int verticalMargin_ = 5;
    private const int horizontalMargin_ = 5;
    /// <summary>
    /// Extra vertical space above the first rung when a master control relay is drawn across the
    /// top of the canvas.
    /// </summary>
    private const int firstRungOffset_ = 10;
    private const int textGap_ = 0;
    /// <summary>
    /// Minimum width of an OR block, so an OR whose first branch is empty still has room between
    /// its vertical bars.
    /// </summary>
    private const int emptyOrElementWidth_ = 30;
    /// <summary>
    /// The contact or coil symbol is a 13 by 13 box centred on the wire; integer halves of 13 are 6
    /// throughout the layout math.
    /// </summary>
    private const int elementWidth_ = 13;
    private const int elementHeight_ = 13;
    /// <summary>
    /// Base length of the wire segment before each element and of the trailing segment;
    /// GetBranchRectangle adds it once per element plus once more.
    /// </summary>
    private const int intraElementGap_ = 20;
    /// <summary>
    /// Vertical gap between stacked OR branches, and also the distance from a segment's left end to
    /// its drag snap point.
    /// </summary>
    private const int nubbinOffset_ = 15;
    /// <summary>
    /// Vertical gap between the bounding rectangles of consecutive rungs.
    /// </summary>
    private const int branchGap_ = 15;
    /// <summary>
    /// Wrap width for element names, set once in the constructor from the control font.
    /// </summary>
    private readonly int maxNameWidth_;
    /// <summary>
    /// Half-height of the band around a wire that counts as a click on it, and the extra margin
    /// around an insertion square that lights it up under the mouse.
    /// </summary>
    private const int hitRadius_ = 10;
    /// <summary>
    /// Half-height of the highlight band around a selected segment; insertion squares use this
    /// minus 2.
    /// </summary>
    private const int selectedBranchRadius_ = 5;
    private static readonly Pen railPen_;
    private static readonly Pen rungPen_ = Pens.Black;
    /// <summary>
    /// Colour for unpowered wire on read-only rungs on screen; while printing those wires use
    /// rungPen_ instead.
    /// </summary>
    private static readonly Pen readOnlyRungPen_ = Pens.Yellow;
    private static readonly Pen orPen_;
    /// <summary>
    /// Powered wire is drawn 3 px wide in lime on screen; printing always falls back to the plain
    /// pens.
    /// </summary>
    private static readonly Pen electricRungPen_ = new Pen(Color.Lime, 3);
    private static readonly Pen electricHoverPen_ = new Pen(Color.Blue, 2);
    private static readonly Font labelFont_ = new Font("Tahoma", 8);
    private static readonly Brush selectedBrush_ = Brushes.LightBlue;
    private static readonly Brush hoverBrush_ = Brushes.Blue;
    private static readonly Pen hoverPen_ = Pens.Blue;
    private static readonly Brush closedContactBrush_ = Brushes.DarkSlateGray;
    /// <summary>
    /// Set by the coil rename command; DrawCoil shows the name editor on the next paint and clears
    /// the flag, so painting is what actually opens the editor.
    /// </summary>
    private bool needToShowCoilNameEditor_ = false;

    /// <summary>
    /// Cached bounds of each rung in coordinates where the rung's wire is at Y = 0, so Top is
    /// negative by the height of the labels and comment above the wire. Filled lazily and emptied
    /// by ClearCache.
    /// </summary>
    private Dictionary<Rung, Rectangle> rungRects_ = new Dictionary<Rung, Rectangle>();
    /// <summary>
    /// Lazily computed canvas size; null means stale and makes the next CanvasSize read call
    /// CalcCanvasSize.
    /// </summary>
    private Size? canvasSize_;
    /// <summary>
    /// Cached bounds of each branch, relative to the branch's wire at Y = 0 and its left end at X =
    /// 0.
    /// </summary>
    private Dictionary<Branch, Rectangle> branchRects_ = new Dictionary<Branch, Rectangle>();
    private CheckMateDocument document_;
    /// <summary>
    /// Drag threshold box centred on the last mouse-down; it is reset to Rectangle.Empty on
    /// mouse-up, which stops a drag from starting until the next press.
    /// </summary>
    private Rectangle dragBoxFromMouseDown_;
    /// <summary>
    /// True from the moment OnMouseMove starts a drag until OnMouseUp or OnKeyUp ends it; painting
    /// then draws snap points and the guide line.
    /// </summary>
    private bool dragging_;

    /// <summary>
    /// Builds the pens that need custom caps or dashes once, shared by every instance.
    /// </summary>
    static LadderLogicWindow()
    {
      // Rails are 2 px brown lines with round ends; orPen_ is dashed and draws the drag guide
      // line.
      railPen_ = new Pen(Color.Brown, 2);
      railPen_.StartCap = LineCap.Round;
      railPen_.EndCap = LineCap.Round;
      orPen_ = new Pen(Color.Black);
      orPen_.DashStyle = DashStyle.Dash;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="LadderLogicWindow"/> class.
    /// </summary>
    public LadderLogicWindow()
    {
      InitializeComponent();

      // Double buffering avoids flicker from the many separate line draws per paint, and
      // ResizeRedraw repaints the whole control on each resize rather than just the newly exposed
      // strip.
      DoubleBuffered = true;
      ResizeRedraw = true;

      // Used for name width calculations
      Size size = TextRenderer.MeasureText("ABCDEFGHIJKLMNOPQRST", Font);
      // Names wrap at the width of twenty capital letters in the control font, so a longer name
      // grows taller above its symbol instead of widening the rung.
      maxNameWidth_ = size.Width;
      BackColor = Color.Silver;

      // This static event holds a reference to the instance until Dispose removes the handler.
      CultureUtility.CultureChanged += new EventHandler(OnCultureChanged);
    }

    /// <summary>
    /// Rung numbers are formatted with the current UI culture, so a culture change rebuilds the
    /// layout the same way a ladder edit does; without a document there is nothing to lay out.
    /// </summary>
    private void OnCultureChanged(object sender, EventArgs e)
    {
      if (Document != null)
      {
        OnLadderChanged(sender, e);
      }
    }

    /// <summary>
    /// Returns the bounds of an element together with its label: the wrapped name size from the
    /// textSizes_ cache, widened to at least 13, with the 13 px symbol height added. A name
    /// measuring 40 by 14 gives 40 by 27; a 5 px wide name gives 13 by 27.
    /// </summary>
    private Size GetElementSize(Graphics graphics, string name)
    {
      Size size;
      if (!textSizes_.TryGetValue(name, out size))
      {
        size = MeasureText(graphics, name, maxNameWidth_);
        textSizes_[name] = size;
      }

      size.Width = Math.Max(size.Width, elementWidth_);
      size.Height += elementHeight_;

      return size;
    }

    /// <summary>
    /// Builds the outline used both to highlight and to hit-test an element at pt, the symbol's
    /// left end on the wire: the label box centred over the symbol plus the 13 by 13 symbol box.
    /// For pt (100, 50) and a size of 40 by 27, the label box is (86, 30, 40, 14) and the symbol
    /// box (100, 44, 13, 13), touching at Y 44.
    /// </summary>
    private GraphicsPath GetElementPath(Graphics graphics, Point pt, string name)
    {
      GraphicsPath path = new GraphicsPath();

      Size size = GetElementSize(graphics, name);

      Rectangle nameRect = new Rectangle(
        pt.X + (elementWidth_ / 2) - (size.Width / 2),
        pt.Y - size.Height + (elementHeight_ / 2) + 1,
        size.Width,
        size.Height - elementHeight_
      );

      path.AddRectangle(nameRect);
      path.AddRectangle(
          new Rectangle(pt.X, pt.Y - (elementHeight_ / 2), elementWidth_, elementHeight_)
      );

      return path;
    }

    /// <summary>
    /// Width of the widest rung number, measured as a row of eights with as many digits as the rung
    /// count: 9 rungs measure "8", 12 rungs measure "88". Each read creates a screen Graphics, so
    /// callers that loop read it once beforehand.
    /// </summary>
    private int MaxRungNumberWidth
    {
      get
      {
        int digits = 1 + (int)Math.Log10(Ladder.Rungs.Count);
        int maxNumberWidth;
        using (Graphics graphics = CreateGraphics())
        {
          SizeF numberSize = graphics.MeasureString(new string('8', digits), labelFont_);
          maxNumberWidth = (int)numberSize.Width;
        }
        return maxNumberWidth;
      }
    }

    /// <summary>
    /// Widens the branch bounds to the full rungWidth and extends them upward for a tall coil label
    /// and then for the comment, which sits above everything else. The coil's top relative to the
    /// wire is 6 minus its height, so sizeDelta is how far the coil reaches above the branch: with
    /// a branch Top of -19 and a coil 27 high, sizeDelta is 2 and Top becomes -21.
    /// </summary>
    private Rectangle GetRungRectangle(Graphics graphics, Rung rung, int rungWidth)
    {
      Rectangle rect;
      // The cache is keyed by rung alone, so once stored the rectangle is returned whatever
      // rungWidth is passed, until ClearCache empties it.
      if (rungRects_.TryGetValue(rung, out rect))
      {
        return rect;
      }

      rect = GetBranchRectangle(graphics, rung.Branch);
      rect.Width = rungWidth;

      Size sizeCoil = GetElementSize(graphics, rung.Coil.Name);
      int sizeDelta = sizeCoil.Height - (elementHeight_ / 2) + rect.Top;
      if (sizeDelta > 0)
      {
        rect.Height += sizeDelta;
        rect.Offset(0, -sizeDelta);
      }

      // The comment is measured wrapped to the rung width and stacked on top, so Top moves up by
      // exactly its height.
      if (!String.IsNullOrEmpty(rung.Comment))
      {
        int commentHeight;
        Size commentSize = MeasureText(graphics, rung.Comment, rungWidth);
        commentHeight = commentSize.Height;

        rect.Offset(0, -commentHeight);
        rect.Height += commentHeight;
      }

      rungRects_[rung] = rect;

      return rect;
    }

    /// <summary>
    /// Width available to a rung from the left rail to the right margin, derived from the cached
    /// canvas size so it matches what PaintLadder uses.
    /// </summary>
    private int GetMaxRungWidth(Graphics graphics)
    {
      Point railStart = GetLeftRailStart(graphics);
      Size canvasSize = CanvasSize;
      return canvasSize.Width - railStart.X - horizontalMargin_;
    }

    /// <summary>
    /// Computes the scrollable canvas. Width is the widest branch plus coil plus gap, plus the left
    /// column (rung numbers or the master relay) and both margins, but not less than the control
    /// width minus 20; height adds every rung's height and gap. With a 25 px left column, a widest
    /// branch-plus-coil of 300 and a 400 px control, width is max(380, 330) = 380 and rungs get
    /// 350. Given lastRung, it returns early with the height down to that rung, without the bottom
    /// margin.
    /// </summary>
    internal Size CalcCanvasSize(Graphics graphics, Rung lastRung)
    {
      int maxBranchWidth = 0;

      foreach (Rung rung in Ladder.Rungs)
      {
        Rectangle rect = GetBranchRectangle(graphics, rung.Branch);
        int branchWidth = rect.Width + GetElementSize(graphics, rung.Coil.Name).Width +
            intraElementGap_;
        maxBranchWidth = Math.Max(branchWidth, maxBranchWidth);
      }

      int leftWidth = horizontalMargin_;
      if (Ladder.MasterControlRelay != null)
      {
        leftWidth += GetBranchRectangle(graphics, Ladder.MasterControlRelay).Width;
      }
      else
      {
        leftWidth += MaxRungNumberWidth;
      }

      int maxRungWidth = leftWidth + maxBranchWidth + horizontalMargin_;
      maxRungWidth = Math.Max(Width - intraElementGap_, maxRungWidth);
      int rungWidth = maxRungWidth - leftWidth - horizontalMargin_;

      int maxRungHeight = verticalMargin_;
      if (Ladder.MasterControlRelay != null)
      {
        // The master relay row takes the same extra offset that GetFirstRungStart adds before the
        // first rung.
        maxRungHeight += firstRungOffset_;
      }

      foreach (Rung rung in Ladder.Rungs)
      {
        maxRungHeight += GetRungRectangle(graphics, rung, rungWidth).Height + branchGap_;
        if (rung == lastRung)
        {
          return new Size(maxRungWidth, maxRungHeight);
        }
      }

      maxRungHeight += verticalMargin_;

      return new Size(maxRungWidth, maxRungHeight);
    }

    /// <summary>
    /// The first read after a change lays everything out with a screen Graphics; OnPrintPage stores
    /// a printer-measured size here for the duration of one page and resets it afterwards.
    /// </summary>
    private Size CanvasSize
    {
      get
      {
        if (canvasSize_ == null)
        {
          using (Graphics graphics = CreateGraphics())
          {
            canvasSize_ = CalcCanvasSize(graphics, null);
          }
        }

        return canvasSize_.Value;

      }
    }

    /// <summary>
    /// An OR block is its branches stacked downward with 15 px gaps: its Top is the first branch's
    /// Top, its height adds each later branch's full height plus 15, and its width is the widest
    /// branch but at least 30. It reads Branches[0], so it needs at least one branch.
    /// </summary>
    private Rectangle GetOrRectangle(Graphics graphics, OrElement orElement)
    {
      Rectangle branchRect = GetBranchRectangle(graphics, orElement.Branches[0]);
      branchRect.Width = Math.Max(branchRect.Width, emptyOrElementWidth_);

      for (int i = 1; i < orElement.Branches.Count; i++)
      {
        Rectangle nextRect = GetBranchRectangle(graphics, orElement.Branches[i]);
        branchRect.Height += nubbinOffset_ + nextRect.Height;
        branchRect.Width = Math.Max(branchRect.Width, nextRect.Width);
      }

      return branchRect;
    }

    /// <summary>
    /// Bounds of a series branch relative to its wire. It starts as one label-and-symbol band with
    /// Top at minus 6 minus the label font height and a width of 20 per element plus 20, then adds
    /// each element's width and grows to cover any taller element or nested OR. With a 13 px font
    /// and two 40 by 27 contacts, width is 60 + 80 = 140 and Top moves from -19 to -21.
    /// </summary>
    private Rectangle GetBranchRectangle(Graphics graphics, Branch branch)
    {
      Rectangle rect;
      if (branchRects_.TryGetValue(branch, out rect))
      {
        return rect;
      }

      rect = new Rectangle(0, -elementHeight_ / 2 - labelFont_.Height,
          branch.BranchElements.Count * intraElementGap_ + intraElementGap_,
          labelFont_.Height + elementHeight_);

      foreach (BranchElement branchElement in branch.BranchElements)
      {
        OrElement orElement = branchElement as OrElement;
        Rectangle elementRect;
        if (orElement != null)
        {
          elementRect = GetOrRectangle(graphics, orElement);
        }
        else
        {
          // Any element that is not an OrElement is cast to Contact; its rectangle puts the
          // symbol's lower half below the wire, bottom at +6, with the label above.
          Size elementSize = GetElementSize(graphics, ((Contact)branchElement).Name);
          elementRect = new Rectangle(0, elementHeight_ / 2 - elementSize.Height,
              elementSize.Width, elementSize.Height);
        }

        rect.Width += elementRect.Width;

        // Growing upward changes Top and Height together so Bottom stays fixed; growing downward
        // below only changes Height.
        if (elementRect.Top < rect.Top)
        {
          rect.Height += rect.Top - elementRect.Top;
          rect.Offset(0, elementRect.Top - rect.Top);
        }

        if (elementRect.Bottom > rect.Bottom)
        {
          rect.Height += elementRect.Bottom - rect.Bottom;
        }
      }

      branchRects_[branch] = rect;

      return rect;
    }

    /// <summary>
    /// Empties all three layout caches; callers also reset or recompute canvasSize_, which was
    /// derived from them.
    /// </summary>
    private void ClearCache()
    {
      rungRects_.Clear();
      branchRects_.Clear();
      textSizes_.Clear();
    }

    /// <summary>
    /// Every ladder edit rebuilds layout from scratch: caches cleared, canvas size recomputed and
    /// pushed to AutoScrollMinSize so the scroll bars match the new size, then a repaint.
    /// </summary>
    private void OnLadderChanged(object sender, EventArgs e)
    {
      ClearCache();
      canvasSize_ = null;
      AutoScrollMinSize = CanvasSize;
      Invalidate();
    }

    /// <summary>
    /// A new font changes every text measurement, so the layout is rebuilt; it is skipped before a
    /// document is attached because layout needs a ladder.
    /// </summary>
    protected override void OnFontChanged(EventArgs e)
    {
      base.OnFontChanged(e);
      if (Ladder != null)
      {
        OnLadderChanged(null, null);
      }
    }

    private Ladder Ladder
    {
      get { return document_ == null ? null : document_.Ladder; }
    }

    private Dictionary<string, Size> textSizes_ = new Dictionary<string, Size>();

    private bool isBigLadderWindow_ = false;

    /// <summary>
    /// Only repaints, keeping the cached geometry, so the power colours refresh after a run without
    /// a relayout.
    /// </summary>
    private void OnDocumentRan(object sender, EventArgs e)
    {
      Invalidate();
    }

    /// <summary>
    /// Gets or sets the document.
    /// </summary>
    /// <value>The document.</value>
    public CheckMateDocument Document
    {
      get
      {
        return document_;
      }

      // Moves the LadderChanged and Ran subscriptions from the old document to the new one and
      // lays out the new ladder straight away; clearing SelectedItem drops any element that
      // belonged to the previous ladder.
      set
      {
        if (!ReferenceEquals(document_, value))
        {
          if (document_ != null)
          {
            document_.Ladder.LadderChanged -= OnLadderChanged;
            document_.Ran -= OnDocumentRan;
          }

          document_ = value;

          if (document_ != null)
          {
            document_.Ladder.LadderChanged += OnLadderChanged;
            OnLadderChanged(this, EventArgs.Empty);
            document_.Ran += OnDocumentRan;
          }

          SelectedItem = null;
          Invalidate();

          OnPropertyChanged("Document");
        }
      }
    }

    /// <summary>
    /// Draws the wire piece numbered segmentIndex, where segment i lies before element i and index
    /// Count is the trailing piece, from start for width pixels, along with its selection band,
    /// drag guide and drag snap points. A branch that is in no rung is treated as read-only.
    /// </summary>
    private void DrawBranchSegment(Graphics graphics, Branch branch,
        int segmentIndex, Point start, int width, bool electric)
    {
      Rung rung = branch.FindRung();
      bool rungReadOnly = rung == null ? true : rung.ReadOnly;

      // Draw a highlight behind the hit object

      BranchSegment selectedSegment = SelectedItem as BranchSegment;
      if (selectedSegment != null &&
          selectedSegment.Branch == branch &&
          selectedSegment.SegmentIndex == segmentIndex &&
          !Printing)
      {
        // The selection band is the wire inflated by 5 px above and below, 11 px tall in all.
        var highlightRect = new Rectangle(start.X, start.Y, width, 1);
        highlightRect.Inflate(0, selectedBranchRadius_);

        graphics.FillRectangle(selectedBrush_, highlightRect);

        // If we're dragging draw a guide line to where the mouse is
        if (dragging_)
        {
          // The mouse is converted to canvas coordinates by removing the scroll offset, as the
          // mouse handlers do. The guide leaves the wire a quarter of the way along, drops below
          // the mouse by a label, a symbol and a gap, runs across to the mouse X and rises to it,
          // sketching where a new OR branch would sit.
          Point mouseEnd = PointToClient(Control.MousePosition);
          mouseEnd.Offset(-AutoScrollPosition.X, -AutoScrollPosition.Y);
          int downFudge = labelFont_.Height + elementHeight_ + nubbinOffset_;
          Point[] points = {
                        new Point(start.X + (width / 4), start.Y),
                        new Point(start.X + (width / 4), mouseEnd.Y + downFudge + horizontalMargin_),
                        new Point(mouseEnd.X, mouseEnd.Y + downFudge + horizontalMargin_),
                        new Point(mouseEnd.X, mouseEnd.Y),
                    };

          graphics.DrawLines(orPen_, points);
        }
      }

      // Draw the actual rung segment
      BranchSegment hoverSegment = HoverItem as BranchSegment;
      bool hover = hoverSegment != null &&
          hoverSegment.Branch == branch &&
          hoverSegment.SegmentIndex == segmentIndex;
      // Unpowered or printing: blue on hover, otherwise black for editable rungs or while printing
      // and yellow for read-only rungs. Powered on screen: the 2 px blue hover pen or the 3 px
      // lime pen.
      var pen = !electric || Printing ? (hover ? hoverPen_ : (!rungReadOnly || printing_) ? rungPen_ : readOnlyRungPen_) :
          hover ? electricHoverPen_ : electricRungPen_;
      graphics.DrawLine(pen, start, new Point(start.X + width, start.Y));

      // Draw the snap-to locations
      if (dragging_)
      {
        var selectedBranchSegment = SelectedItem as BranchSegment;
        if (selectedBranchSegment != null && selectedBranchSegment.Branch == branch)
        {
          // Dragging within the same branch
          if (selectedSegment.SegmentIndex == segmentIndex)
          {
            // The current location, so draw at 3/4 width
            DrawInsertionPoint(graphics, start.X + (3 * width / 4), start.Y);
          }
          else
          {
            // Draw at the normal location
            DrawInsertionPoint(graphics, start.X + nubbinOffset_, start.Y);
          }
        }
        else if (SelectedItem is NamedContact)
        {
          if (rung == null || rung.ReadOnly)
          {
            // Cannot drop here, so don't draw anything
            return;
          }

          NamedContact namedContact = SelectedItem as NamedContact;

          // A contact that reads a coil may only go on a rung after that coil's rung, so rungs at
          // or above it get no snap points; with the coil on rung 3, rungs 0 to 3 show none.
          if (namedContact.Coil != null)
          {
            var selectedItemRung = namedContact.Coil.Rung;
            if (selectedItemRung.Ladder.Rungs.IndexOf(selectedItemRung) >=
                selectedItemRung.Ladder.Rungs.IndexOf(rung))
            {
              // If this item's coil is on a rung below here then do not draw insertion point
              return;
            }
          }

          // Without Shift the contact is moved, and dropping it on the segments directly before or
          // after it would leave it in place, so those get no point; a contact at index 2 skips
          // segments 2 and 3.
          Branch selectedItemBranch = namedContact.Branch;
          int selectedIndex = selectedItemBranch.BranchElements.IndexOf(namedContact);
          if (selectedItemBranch != branch ||
              Control.ModifierKeys == Keys.Shift ||
              (selectedIndex != segmentIndex && selectedIndex != (segmentIndex - 1)))
          {
            // Interior snap for a single branch, not on shift
            // and not adjacent to selected item
            DrawInsertionPoint(graphics, start.X + nubbinOffset_, start.Y);
          }
        }
      }
    }

    /// <summary>
    /// Draws an OR block starting at start: the left bar from the first branch's wire down to the
    /// last one's, the right bar split at the lowest conducting branch, then each branch at the
    /// block's full width.
    /// </summary>
    private void DrawOrElement(Graphics graphics, OrElement orElement, Point start, bool electric)
    {
      Rectangle orRect = GetOrRectangle(graphics, orElement);
      Point pointLeft = start;
      Point pointRight = start;

      int electricHeight = start.Y;
      bool firstBranch = true;
      int lastHeight = 0;
      // Finds each branch's wire Y: the next wire is the previous wire plus the previous branch's
      // Bottom, the 15 px gap, minus the next branch's Top. With a Bottom of 7 and a next Top of
      // -19 the next wire is 41 px lower. When the block is powered, electricHeight ends at the
      // last conducting branch in the list.
      foreach (Branch branch in orElement.Branches)
      {
        Rectangle rect = GetBranchRectangle(graphics, branch);
        if (!firstBranch)
        {
          pointRight.Y += lastHeight + nubbinOffset_ - rect.Top;
        }
        else
        {
          firstBranch = false;
        }
        if (electric && branch.Conducts)
        {
          electricHeight = pointRight.Y;
        }
        lastHeight = rect.Height + rect.Top;
      }

      // The left bar is drawn powered whenever power reaches the block, whatever its branches do.
      graphics.DrawLine(!electric || Printing ? rungPen_ : electricRungPen_, pointLeft, pointRight);

      pointLeft.X += orRect.Width;
      pointRight.X += orRect.Width;

      // The right bar carries power from the top wire down to the lowest conducting branch; the
      // part below that is drawn plain.
      if (electricHeight != start.Y)
      {
        graphics.DrawLine(!Printing ? electricRungPen_ : rungPen_, pointLeft, new Point(pointLeft.X, electricHeight));
      }

      if (electricHeight != pointRight.Y)
      {
        graphics.DrawLine(rungPen_, new Point(pointLeft.X, electricHeight), pointRight);
      }

      for (int i = 0; i < orElement.Branches.Count; i++)
      {
        Branch branch = orElement.Branches[i];
        // Every branch gets the incoming power flag and the block's width, so shorter branches run
        // their trailing segment out to the right bar.
        DrawBranch(graphics, branch, start, orRect.Width, electric);

        // Adjust the vertical based on what's above/below
        if (i < orElement.Branches.Count - 1)
        {
          Branch nextBranch = orElement.Branches[i + 1];

          Rectangle currRect = GetBranchRectangle(graphics, branch);
          // Same spacing rule as the bar loop above, so each branch's wire meets the bars where
          // they were drawn.
          start.Y += currRect.Height + currRect.Top + nubbinOffset_;

          currRect = GetBranchRectangle(graphics, nextBranch);
          start.Y -= currRect.Top;
        }
      }
    }

    /// <summary>
    /// Measures with the control Font wrapped to maxWidth and rounds up to whole pixels; DrawText
    /// draws with the same font, so measured and drawn sizes agree.
    /// </summary>
    private Size MeasureText(Graphics graphics, string text, int maxWidth)
    {
      return Size.Ceiling(graphics.MeasureString(text, Font, maxWidth));
    }

    private void DrawText(Graphics graphics, Brush brush, string text, Rectangle rect)
    {
      graphics.DrawString(text, Font, brush,
          new RectangleF(rect.X, rect.Y, rect.Width, rect.Height));
    }

    /// <summary>
    /// Centres the name over the 13 px symbol with its bottom 6 px above the wire, the same box
    /// GetElementPath uses for hit-testing. The measurement is shared with GetElementSize through
    /// textSizes_.
    /// </summary>
    private void DrawName(Graphics graphics, Brush brush, string name, Point pt)
    {
      Size textSize;
      if (!textSizes_.TryGetValue(name, out textSize))
      {
        textSize = MeasureText(graphics, name, maxNameWidth_);
        textSizes_[name] = textSize;
      }


      int nameX = pt.X + (elementWidth_ / 2) - (textSize.Width / 2);
      int nameY = pt.Y - (elementHeight_ / 2) - textSize.Height;

      DrawText(graphics, brush, name, new Rectangle(new Point(nameX, nameY), textSize));
    }

    /// <summary>
    /// Draws a contact as two 13 px vertical bars at pt.X and pt.X + 12, filled dark between them
    /// while it conducts on screen, with a diagonal for an inverted contact and the name above.
    /// Hover turns bars and name blue; a selected contact's outline is filled first so the drawing
    /// sits on top of it.
    /// </summary>
    private void DrawContact(Graphics graphics, Contact contact, Point pt)
    {
      Pen pen = HoverItem != contact ? Pens.Black : hoverPen_;
      Brush brush = HoverItem != contact ? Brushes.Black : hoverBrush_;

      if (SelectedItem == contact && !Printing)
      {
        graphics.FillPath(selectedBrush_, GetElementPath(graphics, pt, contact.Name));
      }

      // Left
      graphics.DrawLine(pen, pt.X, pt.Y - (elementHeight_ / 2), pt.X, pt.Y + (elementHeight_ / 2));

      // Right
      graphics.DrawLine(pen, pt.X + elementWidth_ - 1, pt.Y - (elementHeight_ / 2), pt.X +
          elementWidth_ - 1, pt.Y + (elementHeight_ / 2));

      bool isContactConducting = contact.Conducts;
      if (isContactConducting && !Printing)
      {
        graphics.FillRectangle(closedContactBrush_, pt.X + 2, pt.Y - (elementHeight_ / 2),
            elementWidth_ - 4, elementHeight_);
      }

      if (contact.Inverted)
      {
        // On a filled conducting contact the diagonal is white so it stays visible against the
        // dark fill; hover keeps it blue and printing keeps it black.
        Pen armPen = pen != hoverPen_ ? (!isContactConducting || Printing) ? Pens.Black :
            Pens.White : hoverPen_;

        graphics.DrawLine(armPen, pt.X + 2, pt.Y + (elementHeight_ / 2) - 2, pt.X +
            elementWidth_ - 3, pt.Y - (elementHeight_ / 2) + 2);
      }

      // Name
      DrawName(graphics, brush, contact.Name, pt);
    }

    /// <summary>
    /// Draws a coil as two bracket curves through the wire points pt and pt + 12, each bowing
    /// outward by 2 px over a 12 px height, then the name. The smoothing mode is restored
    /// afterwards so later straight lines are not anti-aliased.
    /// </summary>
    private void DrawCoil(Graphics graphics, Coil coil, Point pt)
    {
      Pen pen = HoverItem != coil ? Pens.Black : hoverPen_;
      Brush brush = HoverItem != coil ? Brushes.Black : hoverBrush_;

      if (SelectedItem == coil && !Printing)
      {
        graphics.FillPath(selectedBrush_, GetElementPath(graphics, pt, coil.Name));
      }

      // Left
      const int xOffset = 2; // moves the coil towards the middle to compensate for high res
      const int yOffset = 6;

      SmoothingMode oldMode = graphics.SmoothingMode;
      graphics.SmoothingMode = SmoothingMode.HighQuality;
      graphics.DrawCurve(pen, new Point[] {
                new Point(pt.X + xOffset, pt.Y - yOffset),
                pt,
                new Point(pt.X + xOffset, pt.Y + yOffset),
            });

      // Right
      pt.X += elementWidth_ - 1;
      graphics.DrawCurve(pen, new Point[] {
                new Point(pt.X - xOffset, pt.Y - yOffset),
                pt,
                new Point(pt.X - xOffset, pt.Y + yOffset),
            });
      graphics.SmoothingMode = oldMode;

      // Name
      pt.X -= elementWidth_ - 1;
      DrawName(graphics, brush, coil.Name, pt);

      // Edit
      if (SelectedItem == coil && needToShowCoilNameEditor_)
      {
        SizeF selectedNameSize = graphics.MeasureString(coil.Name, labelFont_);
        Point location = new Point(pt.X + (elementWidth_ / 2) -
            (int)selectedNameSize.Width / 2, pt.Y - elementHeight_ / 2 -
            (int)selectedNameSize.Height);
        location.Offset(AutoScrollPosition.X, AutoScrollPosition.Y);

        txtCoilNameEdit_.Location = location;

        txtCoilNameEdit_.Width = (int)selectedNameSize.Width + 10;
        txtCoilNameEdit_.SelectAll();
        txtCoilNameEdit_.Text = coil.Name;

        txtCoilNameEdit_.Visible = true;
        txtCoilNameEdit_.Focus();
        needToShowCoilNameEditor_ = false;
      }
    }

    /// <summary>
    /// Draws a 7 by 7 blue snap square centred on (x, y); when the mouse is inside the 27 by 27
    /// area around it, a 5 by 5 yellow centre marks it as the drop target.
    /// </summary>
    private void DrawInsertionPoint(Graphics graphics, int x, int y)
    {
      Point currentMouse = PointToClient(Control.MousePosition);
      currentMouse.Offset(-AutoScrollPosition.X, -AutoScrollPosition.Y);

      Rectangle insertionRect = new Rectangle(x, y, 1, 1);
      insertionRect.Inflate(selectedBranchRadius_ - 2, selectedBranchRadius_ - 2);
      graphics.FillRectangle(Brushes.Blue, insertionRect);

      insertionRect.Inflate(hitRadius_, hitRadius_);
      if (insertionRect.Contains(currentMouse))
      {
        insertionRect.Inflate(-hitRadius_ - 1, -hitRadius_ - 1);
        graphics.FillRectangle(Brushes.Yellow, insertionRect);
      }
    }

    /// <summary>
    /// Draws a series branch left to right: for each element the wire segment before it, then the
    /// element, then a trailing segment out to width. An element wider than the 13 px symbol
    /// because of its name pushes the wire apart by half the extra width on each side: a 40 px name
    /// gives angleOffset 14, so the segment before it is 20 + 14 plus the previous element's
    /// offset.
    /// </summary>
    private void DrawBranch(Graphics graphics, Branch branch, Point branchStart, int width, bool electric)
    {
      Point start = branchStart;
      int horizontalOffset = 0;

      foreach (BranchElement element in branch.BranchElements)
      {
        OrElement orElement = element as OrElement;

        int elementOffset = horizontalOffset + intraElementGap_;
        Contact contact = element as Contact;
        int angleOffset;
        if (orElement == null)
        {
          Size contactSize = GetElementSize(graphics, contact.Name);
          angleOffset = (contactSize.Width / 2) - (elementWidth_ / 2);
          elementOffset += angleOffset;
        }
        else
        {
          angleOffset = 0;
        }

        DrawBranchSegment(graphics, branch, branch.BranchElements.IndexOf(element),
          start, elementOffset, electric);

        if (orElement != null)
        {
          DrawOrElement(graphics, orElement, new Point(start.X + elementOffset, start.Y), electric);
          // Power passes through elements in series: once an element does not conduct, everything
          // after it on this branch is drawn unpowered.
          electric = electric ? orElement.Conducts : false;

          Rectangle orRect = GetOrRectangle(graphics, orElement);
          start.X += elementOffset + orRect.Width;
        }
        else
        {
          DrawContact(graphics, contact,
            new Point(start.X + elementOffset, start.Y));
          electric = electric ? contact.Conducts : false;
          start.X += elementOffset + elementWidth_;
        }

        horizontalOffset = angleOffset;
      }

      // The trailing segment takes the remaining width, so the branch always ends at branchStart.X
      // + width however much it holds.
      DrawBranchSegment(graphics, branch, branch.BranchElements.Count, start,
          width - (start.X - branchStart.X), electric);
    }

    /// <summary>
    /// Places the coil so its label ends 20 px before the right end of the rung, then draws the
    /// branch up to the coil, the coil, and the wire from the coil to the right rail. Power after
    /// the branch is taken from rung.Conducts rather than from what the branch drawing computed.
    /// </summary>
    private void DrawRung(Graphics graphics, Rung rung, Point start, int width, bool electric)
    {
      int coilWidth;
      Point coilPoint;

      Size coilSize = GetElementSize(graphics, rung.Coil.Name);
      coilWidth = coilSize.Width;
      coilPoint = new Point(start.X + width - intraElementGap_ - (coilWidth / 2) -
          (elementWidth_ / 2), start.Y);

      DrawBranch(graphics, rung.Branch, start, coilPoint.X - start.X, electric);

      electric = electric ? rung.Conducts : false;

      DrawCoil(graphics, rung.Coil, coilPoint);

      Point contactLeft = new Point(coilPoint.X + elementWidth_, coilPoint.Y);
      // Same pen rules as in DrawBranchSegment, without hover.
      graphics.DrawLine(!electric || Printing ? !rung.ReadOnly || printing_ ? rungPen_ : readOnlyRungPen_ : electricRungPen_, contactLeft, new Point(start.X + width, start.Y));
    }

    /// <summary>
    /// The left rail sits right of the left column, which is the master relay branch when there is
    /// one and the rung number column otherwise.
    /// </summary>
    private Point GetLeftRailStart(Graphics graphics)
    {
      Point railStart = new Point(verticalMargin_, verticalMargin_);

      if (Ladder.MasterControlRelay != null)
      {
        railStart.X += GetBranchRectangle(graphics, Ladder.MasterControlRelay).Width;
      }
      else
      {
        railStart.X += MaxRungNumberWidth;
      }

      return railStart;
    }

    /// <summary>
    /// Lowers the first rung's wire by the negative Top of its rectangle so its labels and comment
    /// clear the top margin: with a Top of -40 the wire is at Y 45, or 55 with a master relay. It
    /// reads Rungs[0], so the ladder needs at least one rung.
    /// </summary>
    private Point GetFirstRungStart(Graphics graphics)
    {
      Point railStart = GetLeftRailStart(graphics);
      Rectangle topRungRect = GetRungRectangle(graphics, Ladder.Rungs[0], GetMaxRungWidth(graphics));

      railStart.Y = verticalMargin_ - topRungRect.Top;

      if (Ladder.MasterControlRelay != null)
      {
        railStart.Y += firstRungOffset_;
      }

      return railStart;
    }

    /// <summary>
    /// Paints the whole ladder in canvas coordinates; the screen and print paths set their own
    /// transforms before calling it. The master relay, if present, is drawn first across the top
    /// and its conduction powers every rung; without one every rung starts powered.
    /// </summary>
    internal void PaintLadder(Graphics graphics)
    {
      bool isElectric = true;
      if (Ladder.MasterControlRelay != null)
      {
        // The relay's wire sits one label height plus half a symbol below the top margin.
        Point masterRungStart = new Point(verticalMargin_,
            verticalMargin_ + labelFont_.Height + elementHeight_ / 2);
        DrawBranch(graphics, Ladder.MasterControlRelay, masterRungStart, GetBranchRectangle(graphics, Ladder.MasterControlRelay).Width, isElectric);
        isElectric = Ladder.MasterControlRelay.Conducts;
      }

      Size canvasSize = CanvasSize;
      Point railStart = GetLeftRailStart(graphics);
      Point rungStart = GetFirstRungStart(graphics);

      int labelIndex = 0;
      int maxNumberWidth = MaxRungNumberWidth;
      int rungWidth = canvasSize.Width - horizontalMargin_ - rungStart.X;

      // Rung wires are spaced like OR branches: the next rung's Top is subtracted before drawing
      // it and the current rung's Bottom plus 15 is added after, so rectangles are 15 px apart. A
      // rung with Bottom 7 at wire Y 45 followed by one with Top -40 puts the next wire at 45 + 7
      // + 15 + 40 = 107.
      bool first = true;
      foreach (Rung rung in Ladder.Rungs)
      {
        Rectangle rungRect = GetRungRectangle(graphics, rung, rungWidth);

        if (!first)
        {
          rungStart.Y -= rungRect.Top;
        }
        else
        {
          first = false;
        }

        // A rung's selection highlight also covers the number column to its left.
        if (SelectedItem == rung && !Printing)
        {
          Rectangle highlightRect = new Rectangle(rungStart.X - maxNumberWidth,
              rungStart.Y + rungRect.Top, rungWidth + maxNumberWidth, rungRect.Height);
          graphics.FillRectangle(selectedBrush_, highlightRect);
        }

        // Draw the comment if we have one
        if (!String.IsNullOrEmpty(rung.Comment))
        {
          // The comment box starts at the rung's Top, which GetRungRectangle raised by the comment
          // height, and is given 1000 px of height so wrapped lines are not cut at the measured
          // height.
          DrawText(graphics, Brushes.Black, rung.Comment, new Rectangle(
              rungStart.X, rungStart.Y + rungRect.Top, rungWidth, 1000));
        }

        // Draw the number
        labelIndex++;

        var stringFormat = new StringFormat { Alignment = StringAlignment.Far };
        // Numbers are 1-based, formatted for the current UI culture and right-aligned in a column
        // ending at the rung start.
        graphics.DrawString((labelIndex).ToString("d", CultureInfo.CurrentUICulture),
          labelFont_, HoverItem != rung ? Brushes.Black : hoverBrush_,
          new RectangleF(0, rungStart.Y - labelFont_.Height / 2, rungStart.X,
              labelFont_.Height), stringFormat);

        DrawRung(graphics, rung, rungStart, rungWidth, isElectric);

        rungStart.Y += rungRect.Height + rungRect.Top + branchGap_;
      }

      // Draw the rails
      graphics.DrawLine(railPen_, railStart.X, railStart.Y, railStart.X,
          canvasSize.Height - verticalMargin_);
      // The right rail stands at the canvas width minus the right margin, where every rung's wire
      // ends.
      graphics.DrawLine(railPen_, canvasSize.Width - horizontalMargin_, verticalMargin_,
          canvasSize.Width - horizontalMargin_, canvasSize.Height - verticalMargin_);
    }

    /// <summary>
    /// Without a document the default painting runs. Otherwise the Graphics is shifted by
    /// AutoScrollPosition, which is zero or negative, so PaintLadder can draw in canvas
    /// coordinates.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
      if (Ladder == null)
      {
        base.OnPaint(e);
        return;
      }

      e.Graphics.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);

      PaintLadder(e.Graphics);
    }


    /// <summary>
    /// Gets or sets the read only backcolor.
    /// </summary>
    /// <value>The read only backcolor.</value>
    public Color ReadOnlyBackColor
    {
      get
      {
        return readOnlyBackColor_;
      }

      set
      {
        if (value != readOnlyBackColor_)
        {
          readOnlyBackColor_ = value;
          Invalidate();
        }
      }
    }


    /// <summary>
    /// Gets or sets the color of the background.
    /// </summary>
    /// <value>The color of the background.</value>
    [DefaultValue(typeof(Color), "Silver")]
    public override Color BackColor
    {
      get
      {
        return base.BackColor;
      }
      set
      {
        base.BackColor = value;
      }
    }

    private Color readOnlyBackColor_ = Color.Gray;

    /// <summary>
    /// Shades the read-only rungs at the top of the ladder with ReadOnlyBackColor and the rest with
    /// BackColor, over at least the client area. The loop stops at the first editable rung, so a
    /// read-only rung below an editable one is not shaded. With two read-only rungs 40 and 30 tall
    /// the band ends at 5 + 55 + 45 - 7 = 98, halfway into the gap; with none it ends at -2 and
    /// nothing is shaded.
    /// </summary>
    protected override void OnPaintBackground(PaintEventArgs pevent)
    {
      if (Ladder == null)
      {
        base.OnPaintBackground(pevent);
        return;
      }

      pevent.Graphics.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);

      Size canvasSize = CanvasSize;
      // Filling at least the client size also covers the area below a ladder shorter than the
      // window.
      int width = Math.Max(ClientRectangle.Width, canvasSize.Width);
      int height = Math.Max(ClientRectangle.Height, canvasSize.Height);

      int bottomOfReadOnlyRungs = verticalMargin_;
      int rungWidth = GetMaxRungWidth(pevent.Graphics);
      foreach (Rung rung in Ladder.Rungs)
      {
        if (!rung.ReadOnly)
        {
          break;
        }

        bottomOfReadOnlyRungs += GetRungRectangle(pevent.Graphics, rung,
            rungWidth).Height + branchGap_;
      }
      bottomOfReadOnlyRungs -= branchGap_ / 2;
      if (Ladder.MasterControlRelay != null)
      {
        bottomOfReadOnlyRungs += firstRungOffset_;
      }

      using (var brush = new SolidBrush(ReadOnlyBackColor))
      {
        pevent.Graphics.FillRectangle(brush, 0, 0, width, bottomOfReadOnlyRungs);
      }

      using (var brush = new SolidBrush(BackColor))
      {
        pevent.Graphics.FillRectangle(brush, 0, bottomOfReadOnlyRungs, width,
            height - bottomOfReadOnlyRungs);
      }

    }

    /// <summary>
    /// Inserts the new element before element segmentIndex and leaves create mode. The mode reset
    /// comes first because the LadderCreateMode setter clears SelectedItem; a new OR then selects
    /// the start of its first branch.
    /// </summary>
    private void CreateLadderElement(Branch branch, int segmentIndex, BranchElement element)
    {
      branch.BranchElements.Insert(segmentIndex, element);
      LadderCreateMode = Cognex.CheckMate.LadderCreateMode.None;

      OrElement orElement = element as OrElement;
      if (orElement != null)
      {
        SelectedItem = new BranchSegment(orElement.Branches[0], 0);
      }
      else
      {
        SelectedItem = element;
      }
    }

    /// <summary>
    /// Hit-tests one branch with the same geometry as DrawBranch and returns the first hit in
    /// drawing order: a wire segment, a contact's label or symbol, anything inside a nested OR,
    /// then the trailing segment. Segments are only hit on editable rungs; contacts on read-only
    /// rungs stay selectable.
    /// </summary>
    private LadderElement FindSelectableElement(Graphics graphics,
        Branch branch, Point branchStart, int branchWidth, Point pt)
    {
      Point start = branchStart;
      int horizontalOffset = 0;
      Rung rung = branch.FindRung();
      bool rungReadOnly = rung == null ? true : rung.ReadOnly;
      foreach (BranchElement element in branch.BranchElements)
      {
        OrElement orElement = element as OrElement;

        var elementOffset = horizontalOffset + intraElementGap_;
        var angleOffset = 0;
        var contact = element as Contact;
        if (orElement == null)
        {
          var contactSize = GetElementSize(graphics, contact.Name);
          angleOffset = (contactSize.Width / 2) - (elementWidth_ / 2);
          elementOffset += angleOffset;
        }
        else
        {
          angleOffset = 0;
        }

        if (!rungReadOnly)
        {
          // A segment's hit band is as long as the segment and 20 px tall, centred on the wire;
          // Rectangle.Contains includes the top edge but not the bottom one.
          var segmentRect = new Rectangle(start, new Size(elementOffset, 0));
          segmentRect.Inflate(0, hitRadius_);

          if (segmentRect.Contains(pt))
          {
            return new BranchSegment(branch, branch.BranchElements.IndexOf(element));
          }
        }

        if (orElement != null)
        {
          Point orStart = new Point(start.X + elementOffset, start.Y);
          Rectangle orRect = GetOrRectangle(graphics, orElement);

          bool first = true;
          foreach (Branch orBranch in orElement.Branches)
          {
            Rectangle branchRect = GetBranchRectangle(graphics, orBranch);
            if (first)
            {
              first = false;
            }
            else
            {
              // Same branch spacing as DrawOrElement, so nested hits line up with what was drawn.
              orStart.Y -= branchRect.Top;
            }

            LadderElement selectableElement = FindSelectableElement(graphics,
                orBranch, orStart, orRect.Width, pt);
            if (selectableElement != null)
            {
              return selectableElement;
            }

            orStart.Y += branchRect.Height + branchRect.Top + nubbinOffset_;
          }

          start.X += elementOffset + orRect.Width;
        }
        else
        {
          // Every non-OR element is treated as a NamedContact here; its outline includes the label
          // box, so clicking a name selects its contact.
          NamedContact contactElement = element as NamedContact;
          if (GetElementPath(graphics, new Point(start.X + elementOffset, start.Y),
              contactElement.Name).IsVisible(pt))
          {
            return contactElement;
          }

          start.X += elementOffset + elementWidth_;
        }

        horizontalOffset = angleOffset;
      }

      if (!rungReadOnly)
      {
        // We made it to the end of the branch
        var segRect = new Rectangle(start.X, start.Y, branchWidth - (start.X -
            branchStart.X), 0);
        segRect.Inflate(0, hitRadius_);

        if (segRect.Contains(pt))
        {
          return new BranchSegment(branch, branch.BranchElements.Count);
        }
      }

      return null;
    }

    /// <summary>
    /// Applies a drop on segment segmentIndex of branch. A dragged segment restructures ORs within
    /// its own branch; a dragged contact is copied with Shift or moved otherwise. A segment dropped
    /// on a different branch changes nothing.
    /// </summary>
    private void DragHit(Branch branch, int segmentIndex)
    {
      BranchSegment selectedSegment = SelectedItem as BranchSegment;
      if (selectedSegment != null && selectedSegment.Branch == branch)
      {
        // Dragging a segment from one end of an OR branch to its other end adds an empty sibling
        // branch directly after it.
        if (branch.Parent is OrElement &&
            ((segmentIndex == 0 && selectedSegment.SegmentIndex ==
            branch.BranchElements.Count) ||
            (segmentIndex == branch.BranchElements.Count && selectedSegment.SegmentIndex == 0)))
        {
          // Creating a new branch out of a dragged segment index
          OrElement parent = branch.Parent as OrElement;
          Branch newBranch = new Branch();
          parent.Branches.Insert(parent.Branches.IndexOf(branch) + 1, newBranch);
          SelectedItem = new BranchSegment(newBranch, 0);
        }
        else if (segmentIndex == selectedSegment.SegmentIndex)
        {
          // Creating a new OR at the current container
          OrElement newOrElement = new OrElement();
          branch.BranchElements.Insert(segmentIndex, newOrElement);
          SelectedItem = new BranchSegment(newOrElement.Branches[1], 0);
        }
        else
        {
          // Get minimum and maximum contiguous segments
          int min = Math.Min(segmentIndex, selectedSegment.SegmentIndex);
          int max = Math.Max(segmentIndex, selectedSegment.SegmentIndex);

          // When the span covers exactly one element and that element is already an OR, the new
          // parallel path is added to it instead of wrapping it in another OR.
          if (min == (max - 1) && branch.BranchElements[min] is OrElement)
          {
            // If we're just being asked to drag to the middle of a contiguous
            // one then bounce back into the or
            OrElement orElement = branch.BranchElements[min] as OrElement;
            Branch newBranch = new Branch();

            orElement.Branches.Add(newBranch);
            SelectedItem = new BranchSegment(newBranch, 0);
            return;
          }

          // Create a new branch with the contiguous elements
          OrElement newOr = new OrElement();
          for (int i = min; i < max; i++)
          {
            newOr.Branches[0].BranchElements.Add(branch.BranchElements[i]);
          }

          // Zap all of the contiguous elements from the source branch
          Ladder.SuspendEvents = true;
          // The elements are copied into the new OR first, and each removal at min shifts the next
          // element into that index, so max - min removals take exactly the span. They run with
          // Ladder.SuspendEvents set, which is cleared before the OR is inserted.
          for (int i = 0; i < (max - min); i++)
          {
            branch.BranchElements.RemoveAt(min);
          }
          Ladder.SuspendEvents = false;

          branch.BranchElements.Insert(min, newOr);
          SelectedItem = new BranchSegment(newOr.Branches[1], 0);
        }
      }
      else if (SelectedItem is NamedContact)
      {
        NamedContact contact = SelectedItem as NamedContact;
        // With Shift a clone is inserted and selected, and the original stays where it was.
        if (Control.ModifierKeys == Keys.Shift)
        {
          NamedContact clone = contact.Clone() as NamedContact;
          branch.BranchElements.Insert(segmentIndex, clone);
          SelectedItem = clone;
        }
        else
        {
          // If moving to the same branch we must take into account the index shift that will happen
          bool movedLater = branch == contact.Branch &&
              branch.BranchElements.IndexOf(contact) < segmentIndex;

          Ladder.SuspendEvents = true;
          contact.Branch.BranchElements.Remove(contact);
          Ladder.SuspendEvents = false;

          // Removing the contact from earlier in the same branch shifts later indices down by one:
          // a contact at 1 dropped on segment 3 lands at index 2, between the same neighbours the
          // user aimed at.
          branch.BranchElements.Insert(movedLater ? segmentIndex - 1 : segmentIndex, contact);
        }
      }
    }

    /// <summary>
    /// Drop-tests one branch with DrawBranch's geometry: each segment's snap point has a 26 by 26
    /// drop square, and nested OR branches are tried recursively. Returns true as soon as DragHit
    /// has run, so the caller stops looking.
    /// </summary>
    private bool TryMouseUp(Graphics graphics, Branch branch,
        Point branchStart, int branchWidth, Point pt)
    {
      NamedContact movingContact = SelectedItem as NamedContact;

      Point start = branchStart;
      int horizontalOffset = 0;
      foreach (BranchElement element in branch.BranchElements)
      {
        OrElement orElement = element as OrElement;

        var elementOffset = horizontalOffset + intraElementGap_;
        var angleOffset = 0;
        var contact = element as Contact;
        if (orElement == null)
        {
          var contactSize = GetElementSize(graphics, contact.Name);
          angleOffset = (contactSize.Width / 2) - (elementWidth_ / 2);
          elementOffset += angleOffset;
        }
        else
        {
          angleOffset = 0;
        }

        // For a plain move within this branch, the segments just before and just after the moving
        // contact are skipped, matching the snap points DrawBranchSegment leaves out.
        bool checkPreviousContact = movingContact != null &&
            Control.ModifierKeys != Keys.Shift && movingContact.Branch == branch &&
            (movingContact == element ||
            branch.BranchElements.IndexOf(movingContact) ==
            branch.BranchElements.IndexOf(element) - 1);

        if (!checkPreviousContact)
        {
          Point dragPt;
          if (SelectedItem is BranchSegment && ((BranchSegment)SelectedItem).Branch ==
              branch && ((BranchSegment)SelectedItem).SegmentIndex ==
              branch.BranchElements.IndexOf(element))
          {
            // The dragged segment's own snap point is at three quarters of its length, matching
            // DrawBranchSegment.
            dragPt = new Point(start.X + (3 * elementOffset / 4), start.Y);
          }
          else
          {
            dragPt = new Point(start.X + nubbinOffset_, start.Y);
          }
          Rectangle dragRect = new Rectangle(dragPt, new Size(0, 0));
          dragRect.Inflate(elementHeight_, elementHeight_);

          if (dragRect.Contains(pt))
          {
            DragHit(branch, branch.BranchElements.IndexOf(element));

            return true;
          }
        }

        if (orElement != null)
        {
          Point orStart = new Point(start.X + elementOffset, start.Y);
          Rectangle orRect = GetOrRectangle(graphics, orElement);

          bool first = true;
          foreach (Branch orBranch in orElement.Branches)
          {
            Rectangle branchRect = GetBranchRectangle(graphics, orBranch);
            if (first)
            {
              first = false;
            }
            else
            {
              orStart.Y -= branchRect.Top;
            }

            if (TryMouseUp(graphics, orBranch, orStart, orRect.Width, pt))
            {
              return true;
            }

            orStart.Y += branchRect.Height + branchRect.Top + nubbinOffset_;
          }

          start.X += elementOffset + orRect.Width;
        }
        else
        {
          start.X += elementOffset + elementWidth_;
        }

        horizontalOffset = angleOffset;
      }

      // The trailing segment is skipped when the moving contact is already the branch's last
      // element, since a drop there would leave it in place.
      bool last = movingContact != null && Control.ModifierKeys != Keys.Shift &&
         movingContact.Branch == branch && movingContact == branch.BranchElements[branch.BranchElements.Count - 1];

      if (!last)
      {
        // Do a drop on to the end of a branch
        var horizontalMove = branchWidth - (start.X - branchStart.X);

        var segmentDragPoint = new Point();
        BranchSegment selectedSegment = SelectedItem as BranchSegment;
        if (selectedSegment != null && selectedSegment.Branch == branch &&
            selectedSegment.SegmentIndex == branch.BranchElements.Count)
        {
          segmentDragPoint = new Point(start.X + (3 * horizontalMove / 4), start.Y);
        }
        else
        {
          segmentDragPoint = new Point(start.X + nubbinOffset_, start.Y);
        }

        var contactSegmentRange = new Rectangle(segmentDragPoint, new Size(0, 0));
        contactSegmentRange.Inflate(elementHeight_, elementHeight_);

        if (contactSegmentRange.Contains(pt))
        {
          DragHit(branch, branch.BranchElements.Count);

          return true;
        }
      }

      return false;
    }

    /// <summary>
    /// Hit-tests the whole ladder at a canvas point, walking the rungs the way PaintLadder does.
    /// Per rung it checks the number column first, which returns the rung, then the branch, then,
    /// on editable rungs, the coil. With mouseDown set, clicking the label of an already selected
    /// coil also starts a rename. The master relay branch is not tested.
    /// </summary>
    private LadderElement FindSelectableElement(Point pt, bool mouseDown)
    {
      using (Graphics graphics = CreateGraphics())
      {
        Size canvasSize = CanvasSize;
        Point rungStart = GetFirstRungStart(graphics);
        int maxNumberWidth = MaxRungNumberWidth;
        int rungWidth = GetMaxRungWidth(graphics);

        bool first = true;
        foreach (Rung rung in Ladder.Rungs)
        {
          Rectangle rungRect = GetRungRectangle(graphics, rung, rungWidth);

          if (!first)
          {
            rungStart.Y -= rungRect.Top;
          }
          else
          {
            first = false;
          }

          // The rung's hit area spans from 10 px left of the numbers to the rail and from 10 px
          // above the rung to 10 px below it.
          Rectangle rungSegmentRange = new Rectangle(rungStart.X - maxNumberWidth - hitRadius_,
              rungStart.Y + rungRect.Top - hitRadius_, maxNumberWidth + hitRadius_,
              rungRect.Height + intraElementGap_);
          if (rungSegmentRange.Contains(pt))
          {
            return rung;
          }

          // coilWidth is the branch length up to the coil, equal to coilPoint.X - start.X in
          // DrawRung, because canvas width minus 5 minus rungStart.X is the rung width painted
          // there.
          int coilStart = canvasSize.Width - rungStart.X - horizontalMargin_ - intraElementGap_;
          Size coilSize = GetElementSize(graphics, rung.Coil.Name);
          int coilWidth = coilStart - coilSize.Width / 2 - (elementWidth_ / 2);

          LadderElement branchElement = FindSelectableElement(graphics, rung.Branch,
              rungStart, coilWidth, pt);
          if (branchElement != null)
          {
            return branchElement;
          }

          if (!rung.ReadOnly)
          {
            Size unscaledCoilSize = GetElementSize(graphics, rung.Coil.Name);
            // coilPoint is the top-left of the coil's label area, used only to place the rename
            // hit box below.
            Point coilPoint = new Point(canvasSize.Width - horizontalMargin_ - intraElementGap_ -
                unscaledCoilSize.Width, rungStart.Y - unscaledCoilSize.Height + elementHeight_ / 2);

            if (mouseDown && SelectedItem != null && SelectedItem == rung.Coil)
            {
              SizeF selectedNameSize = graphics.MeasureString(rung.Coil.Name, labelFont_);
              Size selectedSize = selectedNameSize.ToSize();
              // The rename hit box is the name measured in labelFont_, centred on the label area.
              Rectangle selectedRect = new Rectangle(new Point(coilPoint.X + unscaledCoilSize.Width / 2 - selectedSize.Width / 2, coilPoint.Y), selectedSize);
              if (selectedRect.Contains(pt))
              {
                OnCoilRenameClick(this, EventArgs.Empty);
                return rung.Coil;
              }
            }

            if (GetElementPath(graphics, new Point(rungStart.X + coilWidth,
                rungStart.Y), rung.Coil.Name).IsVisible(pt))
            {
              return rung.Coil;
            }
          }

          rungStart.Y += rungRect.Height + rungRect.Top + branchGap_;
        }
      }
      return null;
    }

    /// <summary>
    /// Commits or rejects an open coil rename first; if the new name is refused the click is
    /// swallowed and the editor stays open. Then it records the drag threshold box and selects what
    /// is under the pointer, or, on a wire segment in a create mode, inserts the new element there.
    /// </summary>
    protected override void OnMouseDown(MouseEventArgs e)
    {
      if (txtCoilNameEdit_.Visible)
      {
        CancelEventArgs args = new CancelEventArgs();
        OnCoilNameValidating(this, args);

        if (args.Cancel)
        {
          return;
        }
      }

      base.OnMouseDown(e);

      // A press that leaves the control unfocused selects nothing.
      if (!Focused)
      {
        return;
      }

      // The drag box is the system drag size centred on the press point, in client coordinates,
      // which is how OnMouseMove compares it.
      Size dragSize = SystemInformation.DragSize;
      dragBoxFromMouseDown_ = new Rectangle(new Point(e.X - dragSize.Width / 2,
          e.Y - dragSize.Height / 2), dragSize);

      Point scrollMousePoint = new Point(e.X - AutoScrollPosition.X, e.Y -
          AutoScrollPosition.Y);
      // Only a left press can start a coil rename.
      LadderElement newSelectedItem = FindSelectableElement(scrollMousePoint,
          e.Button == MouseButtons.Left);

      BranchSegment branchSegment = newSelectedItem as BranchSegment;
      if (branchSegment != null)
      {
        switch (LadderCreateMode)
        {
          case LadderCreateMode.None:
            {
              SelectedItem = new BranchSegment(branchSegment.Branch,
                  branchSegment.SegmentIndex);
              break;
            }

          case LadderCreateMode.Contact:
            {
              CreateLadderElement(branchSegment.Branch, branchSegment.SegmentIndex,
                  new NamedContact());
              break;
            }

          case LadderCreateMode.InvertedContact:
            {
              CreateLadderElement(branchSegment.Branch, branchSegment.SegmentIndex,
                  new NamedContact(true));
              break;
            }

          case LadderCreateMode.Or:
            {
              CreateLadderElement(branchSegment.Branch, branchSegment.SegmentIndex,
                  new OrElement());
              break;
            }
        }
      }
      else
      {
        SelectedItem = newSelectedItem;
      }
    }

    /// <summary>
    /// Updates hover on every move. During a drag it only repaints so the guide line and snap
    /// highlight follow the mouse. Otherwise it starts a drag once the left button has carried the
    /// pointer out of the drag box with something selected: a segment always, a contact when the
    /// last rung is editable and either Shift is held or the contact's own rung is editable.
    /// </summary>
    protected override void OnMouseMove(MouseEventArgs e)
    {
      Point scrollMousePoint = new Point(e.X - AutoScrollPosition.X, e.Y -
          AutoScrollPosition.Y);
      HoverItem = FindSelectableElement(scrollMousePoint, false);

      if (dragging_)
      {
        Invalidate();
        return;
      }

      if ((e.Button & MouseButtons.Left) != MouseButtons.Left ||
          dragBoxFromMouseDown_ == Rectangle.Empty ||
          dragBoxFromMouseDown_.Contains(e.X, e.Y) || SelectedItem == null)
      {
        return;
      }

      if (SelectedItem is BranchSegment)
      {
        Cursor = XCursors.Grab;
        dragging_ = true;
      }
      else
      {
        // Check if we're on read only rung
        NamedContact movingContact = SelectedItem as NamedContact;

        Ladder ladder = Ladder;
        // Get the last rung
        Rung rung = ladder.Rungs[ladder.Rungs.Count - 1];
        // If the rung is read only, return
        if (rung.ReadOnly)
        {
          return;
        }

        if (movingContact != null)
        {
          // Shift copies, which is allowed out of a read-only rung; a plain move needs the source
          // rung to be editable.
          if (Control.ModifierKeys == Keys.Shift || !movingContact.Branch.FindRung().ReadOnly)
          {
            Cursor = XCursors.Move;
            dragging_ = true;
          }
        }
      }
    }

    /// <summary>
    /// Ends a drag and offers the drop to each rung in turn, skipping read-only rungs and, for a
    /// contact that reads a coil, every rung at or above that coil's rung. The first rung that
    /// accepts ends the search; if none does, the control repaints to clear the snap points.
    /// </summary>
    protected override void OnMouseUp(MouseEventArgs e)
    {
      base.OnMouseUp(e);

      dragBoxFromMouseDown_ = Rectangle.Empty;

      if (dragging_)
      {
        dragging_ = false;
        Cursor = Cursors.Default;

        Point scrollMousePoint = new Point(e.X - AutoScrollPosition.X,
            e.Y - AutoScrollPosition.Y);
        using (Graphics graphics = CreateGraphics())
        {
          Size canvasSize = CanvasSize;
          Point rungStart = GetFirstRungStart(graphics);
          int rungWidth = GetMaxRungWidth(graphics);
          NamedContact movingContact = SelectedItem as NamedContact;
          Rung modifiedRung = movingContact != null && movingContact.Coil != null ?
              movingContact.Coil.Rung : null;
          bool first = true;
          foreach (Rung rung in Ladder.Rungs)
          {
            Rectangle rungRect = GetRungRectangle(graphics, rung, rungWidth);
            if (first)
            {
              first = false;
            }
            else
            {
              rungStart.Y -= rungRect.Top;
            }
            int coilStart = canvasSize.Width - rungStart.X - horizontalMargin_ -
                intraElementGap_;
            Size coilSize = GetElementSize(graphics, rung.Coil.Name);
            int coilWidth = coilStart - coilSize.Width / 2 - (elementWidth_ / 2);

            // With the contact's coil on rung 2, rungs 0 to 2 are skipped.
            bool movingToReadOnlyRung = modifiedRung != null &&
                Ladder.Rungs.IndexOf(modifiedRung) >= Ladder.Rungs.IndexOf(rung);
            if (!rung.ReadOnly && !movingToReadOnlyRung &&
                TryMouseUp(graphics, rung.Branch, rungStart, coilWidth, scrollMousePoint))
            {
              return;
            }

            rungStart.Y += rungRect.Height + rungRect.Top + branchGap_;
          }
        }

        Invalidate();
      }
    }

    /// <summary>
    /// Releasing Shift while copying from a read-only rung would turn the drag into a move, which
    /// is not allowed there, so the drag is cancelled. Releasing Ctrl clears the flag that the
    /// Ctrl shortcuts need.
    /// </summary>
    protected override void OnKeyUp(KeyEventArgs e)
    {
      base.OnKeyUp(e);
      if (e.KeyCode == Keys.ControlKey)
      {
        isCtrlPressed_ = false;
      }

      if (dragging_)
      {
        NamedContact movingContact = SelectedItem as NamedContact;
        if (movingContact != null && movingContact.Branch.FindRung().ReadOnly &&
            Control.ModifierKeys != Keys.Shift)
        {
          dragging_ = false;
          Cursor = Cursors.Default;
          Invalidate();
        }
      }
    }

    /// <summary>
    /// Right-click shows the menu for the selection's type; OnMouseDown has already set the
    /// selection for the same press.
    /// </summary>
    protected override void OnMouseClick(MouseEventArgs e)
    {
      if (e.Button != MouseButtons.Right || SelectedItem == null)
      {
        return;
      }

      if (SelectedItem is Rung)
      {
        rungContextMenu_.Show(this, e.X, e.Y);
      }
      else if (SelectedItem is BranchSegment)
      {
        segmentContextMenu_.Show(this, e.X, e.Y);
      }
      else if (SelectedItem is Coil)
      {
        coilContextMenu_.Show(this, e.X, e.Y);
      }
      else if (SelectedItem is NamedContact)
      {
        contactContextMenu_.Show(this, e.X, e.Y);
      }
    }

    /// <summary>
    /// Fills a submenu with the sources a contact on rung may read: detectors sorted by name in the
    /// current culture, coils of rungs above rung except the part-detect rung, and inputs that have
    /// names, with separators between groups. For a rung at index 3, coils of rungs 0 to 2 are
    /// offered. Each item's Tag carries the source for handler.
    /// </summary>
    private void AddContactSelections(ToolStripDropDownItem parent, Rung rung, EventHandler handler)
    {
      parent.DropDownItems.Clear();

      if (Document.Detectors.Count > 0)
      {
        var sorted_detectors = new List<Detector>(Document.Detectors);
        sorted_detectors.Sort((d1, d2) => String.Compare(d1.Name, d2.Name,
          StringComparison.CurrentCulture));

        foreach (Detector detector in sorted_detectors)
        {
          var item = new ToolStripMenuItem(detector.Name) {Tag = detector};
          item.Click += handler;
          // Hovering a detector item raises DetectorHover with that detector, and leaving it
          // raises the event with null.
          item.MouseEnter += OnDetectorMouseEnter;
          item.MouseLeave += OnDetectorMouseLeave;
          parent.DropDownItems.Add(item);
        }

        parent.DropDownItems.Add(new ToolStripSeparator());
      }

      Rung partDetectRung = Ladder.Document.PartDetectRung;
      for (int i = 0; i < Ladder.Rungs.IndexOf(rung); i += 1)
      {
        Rung rungCheck = Ladder.Rungs[i];
        if (ReferenceEquals(rungCheck, partDetectRung))
        {
          // Part Detect Rung not allowed as a selection ever
          continue;
        }
        var item = new ToolStripMenuItem(rungCheck.Coil.Name) {Tag = rungCheck.Coil};
        item.Click += handler;
        parent.DropDownItems.Add(item);
      }

      parent.DropDownItems.Add(new ToolStripSeparator());

      for (int i = 0; i < Document.NoOfInputs; i += 1)
      {
        string name = Document.InputName(i);
        if (!String.IsNullOrEmpty(name))
        {
          var item = new ToolStripMenuItem(name);
          item.Click += handler;
          item.Tag = new Input(i, name);
          parent.DropDownItems.Add(item);
        }
      }
    }

    void OnDetectorMouseEnter(object sender, EventArgs e)
    {
      var sender_menul_item = sender as ToolStripMenuItem;
      var sender_detector = sender_menul_item.Tag as Detector;
      OnDetectorHover(sender_detector);
    }

    void OnDetectorMouseLeave(object sender, EventArgs e)
    {
      OnDetectorHover(null);
    }
    
    /// <summary>
    /// Editing items are disabled on read-only rungs while copy stays available; the assign submenu
    /// is rebuilt at each opening so it lists the current detectors, rungs and inputs.
    /// </summary>
    private void OnContactMenuOpening(object sender, CancelEventArgs e)
    {
      NamedContact namedContact = SelectedItem as NamedContact;
      Rung rung = namedContact.Branch.FindRung();

      menuAssignContact_.Enabled = menuInvertContact_.Enabled = menuCutContact_.Enabled = menuDeleteContact_.Enabled = !rung.ReadOnly;
      menuPasteContactBefore_.Enabled = menuPasteContactAfter_.Enabled = clipboard_.ClipboardData is NamedContact && !rung.ReadOnly;

      AddContactSelections(menuAssignContact_, rung, OnAssignClick);
    }

    /// <summary>
    /// Assigns the source in the clicked item's Tag. PropertyChanged is raised by hand because the
    /// selected object changes in place, which the SelectedItem setter would not report.
    /// </summary>
    private void OnAssignClick(object sender, EventArgs e)
    {
      ToolStripMenuItem item = sender as ToolStripMenuItem;
      NamedContact namedContact = SelectedItem as NamedContact;
      Coil coil = item.Tag as Coil;
      if (coil != null)
      {
        namedContact.Coil = coil;
        OnPropertyChanged("SelectedItem");
        return;
      }

      Detector detector = item.Tag as Detector;
      if (detector != null)
      {
        namedContact.Detector = detector;
        OnPropertyChanged("SelectedItem");
        return;
      }

      Input input_sign = item.Tag as Input;
      if (input_sign != null)
      {
        namedContact.SetAsInput(item.Tag as Input);
      }
      OnPropertyChanged("SelectedItem");
    }

    private void OnInvertClick(object sender, EventArgs e)
    {
      NamedContact namedContact = SelectedItem as NamedContact;
      namedContact.Inverted = !namedContact.Inverted;
      OnPropertyChanged("SelectedItem");
    }

    private void OnDeleteContactClick(object sender, EventArgs e)
    {
      NamedContact namedContact = SelectedItem as NamedContact;
      namedContact.Branch.BranchElements.Remove(namedContact);
      SelectedItem = null;
    }

    /// <summary>
    /// Cut stores the contact itself while copy stores a clone; both paste handlers insert a fresh
    /// clone, so one clipboard item can be pasted many times.
    /// </summary>
    private void OnCutContactClick(object sender, EventArgs e)
    {
      NamedContact namedContact = SelectedItem as NamedContact;
      clipboard_.ClipboardData = namedContact;
      namedContact.Branch.BranchElements.Remove(namedContact);
      SelectedItem = null;
    }

    private void OnCopyContactClick(object sender, EventArgs e)
    {
      clipboard_.ClipboardData = (SelectedItem as NamedContact).Clone();
    }

    /// <summary>
    /// Inserting at the contact's own index puts the copy before it; the after variant uses index +
    /// 1.
    /// </summary>
    private void OnPasteContactBeforeClick(object sender, EventArgs e)
    {
      NamedContact namedContact = SelectedItem as NamedContact;
      NamedContact insertContact = (clipboard_.ClipboardData as NamedContact).Clone() as NamedContact;
      namedContact.Branch.BranchElements.Insert(
          namedContact.Branch.BranchElements.IndexOf(namedContact),
          insertContact
      );
      SelectedItem = insertContact;
    }

    private void OnPasteContactAfterClick(object sender, EventArgs e)
    {
      NamedContact namedContact = SelectedItem as NamedContact;
      NamedContact insertContact = (clipboard_.ClipboardData as NamedContact).Clone() as NamedContact;
      namedContact.Branch.BranchElements.Insert(
          namedContact.Branch.BranchElements.IndexOf(namedContact) + 1,
          insertContact
      );
      SelectedItem = insertContact;
    }

    public event EventHandler<DataEventArgs<Detector>> DetectorHover;

    private void OnDetectorHover(Detector detector)
    {
      if (DetectorHover != null)
      {
        DetectorHover(this, new DataEventArgs<Detector>(detector));
      }
    }

    /// <summary>
    /// Does not open the editor directly: it sets the flag and repaints, and DrawCoil places and
    /// shows the editor during that paint.
    /// </summary>
    private void OnCoilRenameClick(object sender, EventArgs e)
    {
      needToShowCoilNameEditor_ = true;
      Invalidate();
    }

    /// <summary>
    /// Enter commits through the same validation as a focus change, and a rejected name leaves the
    /// editor open; Escape hides the editor without touching the coil.
    /// </summary>
    private void OnCoilNameKeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == '\r')
      {
        OnCoilNameValidating(null, new CancelEventArgs());
        e.Handled = true;
      }
      else if (e.KeyChar == 27)
      {
        // ESC
        txtCoilNameEdit_.Visible = false;
        e.Handled = true;
      }
    }

    /// <summary>
    /// Rejects an empty name and any name already used by a coil on a rung, read-only ones
    /// included. The check is case-sensitive. The coil itself is skipped, so
    /// keeping its current name passes.
    /// </summary>
    public static bool CoilNameOk(IWin32Window owner, Ladder ladder, Coil coil, string proposedNewName)
    {
      if (String.IsNullOrEmpty(proposedNewName))
      {
        Utility.ShowMessageBox(owner, Resources.InvalidCoilName);
        return false;
      }

      foreach (Rung rung in ladder.Rungs)
      {
        if (rung.Coil != coil && rung.Coil.Name == proposedNewName)
        {
          Utility.ShowMessageBox(owner, Resources.CoilNamesMustBeUnique);
          return false;
        }
      }

      return true;
    }

    /// <summary>
    /// Runs from the text box's Validating event and directly from Enter and mouse-down; the
    /// visibility check makes calls after a commit do nothing. A rejected name sets Cancel, which
    /// keeps focus in the editor when raised through Validating.
    /// </summary>
    private void OnCoilNameValidating(object sender, CancelEventArgs e)
    {
      if (!txtCoilNameEdit_.Visible)
      {
        return;
      }

      if (!CoilNameOk(this, Ladder, SelectedItem as Coil, txtCoilNameEdit_.Text))
      {
        e.Cancel = true;
        return;
      }

      Coil coil = SelectedItem as Coil;

      coil.Name = txtCoilNameEdit_.Text;
      txtCoilNameEdit_.Visible = false;

      Select();
    }

    /// <summary>
    /// Enables rung commands from the selected rung and the one below it. Inserting or pasting
    /// below is allowed only when the rung is last or the next one is editable. A clipboard rung
    /// can only go below the rung index FindHighestReferencedRung reports: at 4, pasting above rung
    /// 5 is allowed and above rung 4 is not.
    /// </summary>
    private void OnRungContextMenuOpening(object sender, CancelEventArgs e)
    {
      Rung selectedRung = SelectedItem as Rung;
      menuCutRung_.Enabled = !selectedRung.ReadOnly;
      menuDeleteRung_.Enabled = !selectedRung.ReadOnly;
      menuInsertRungAbove_.Enabled = !selectedRung.ReadOnly;
      int index = Ladder.Rungs.IndexOf(selectedRung);
      menuInsertRungBelow_.Enabled = index == Ladder.Rungs.Count - 1 ||
          !Ladder.Rungs[index + 1].ReadOnly;
      menuEditRungComment_.Enabled = !selectedRung.ReadOnly;

      Rung rungToPaste = clipboard_.ClipboardData as Rung;
      int lowestRung = rungToPaste == null ? 0 : rungToPaste.Branch.FindHighestReferencedRung();
      menuPasteRungAbove_.Enabled = rungToPaste != null && !selectedRung.ReadOnly &&
          lowestRung < Ladder.Rungs.IndexOf(selectedRung);
      menuPasteRungBelow_.Enabled = rungToPaste != null &&
          (index == Ladder.Rungs.Count - 1 || !Ladder.Rungs[index + 1].ReadOnly) &&
          lowestRung < Ladder.Rungs.IndexOf(selectedRung) + 1;
    }

    /// <summary>
    /// Output pulse settings that point at this rung's coil are cleared before the rung is removed,
    /// so no output keeps a coil that has left the ladder.
    /// </summary>
    private void OnDeleteRungClick(object sender, EventArgs e)
    {
      Rung selectedRung = SelectedItem as Rung;
      for (int outputLine = 0; outputLine < Document.NumberOfOutputs; outputLine += 1)
      {
        if (ReferenceEquals(Document.GetOutputPulseCoil(outputLine), selectedRung.Coil))
        {
          Document.SetOutputPulseCoil(outputLine, null);
        }
      }

      Ladder.Rungs.Remove(selectedRung);
      SelectedItem = null;
    }

    /// <summary>
    /// Cut stores the rung itself, not a clone, then deletes it; PasteRung clones it on the way
    /// back in.
    /// </summary>
    private void OnCutRungClick(object sender, EventArgs e)
    {
      clipboard_.ClipboardData = SelectedItem as Rung;
      OnDeleteRungClick(sender, e);
    }

    /// <summary>
    /// Inserts a rung with a unique coil name at index, selects it, and scrolls down if its bottom
    /// falls below the window. Height - AutoScrollPosition.Y is the canvas Y at the window's bottom
    /// edge, because AutoScrollPosition.Y is zero or negative: scrolled to -200 in a 400 px
    /// control, that is 600.
    /// </summary>
    public void InsertRung(int index)
    {
      Rung newRung = new Rung(Ladder.CreateUniqueCoilName());
      Ladder.Rungs.Insert(index, newRung);
      SelectedItem = newRung;
      using (Graphics graphics = CreateGraphics())
      {
        Size canvasSize = CalcCanvasSize(graphics, newRung);
        var visibleCanvasSize = Height - AutoScrollPosition.Y;
        if (canvasSize.Height > visibleCanvasSize)
        {
          // The new scroll position puts the canvas height through the new rung at the window's
          // bottom edge; AutoScrollPosition is assigned with positive values.
          AutoScrollPosition = new Point(0, canvasSize.Height - Height);
        }
      }
    }

    private void OnInsertRungAboveClick(object sender, EventArgs e)
    {
      InsertRung(Ladder.Rungs.IndexOf(SelectedItem as Rung));
    }

    private void OnInsertRungBelowClick(object sender, EventArgs e)
    {
      InsertRung(Ladder.Rungs.IndexOf(SelectedItem as Rung) + 1);
    }

    public void EditRungComment()
    {
      Rung selectedRung = SelectedItem as Rung;
      using (EditRungCommentDialog dlg = new EditRungCommentDialog())
      {
        dlg.Comment = selectedRung.Comment;
        if (dlg.ShowDialog(this) == DialogResult.OK)
        {
          selectedRung.Comment = dlg.Comment;
        }
      }
    }

    private void OnEditRungCommentClick(object sender, EventArgs e)
    {
      EditRungComment();
    }

    private void OnCopyRungClick(object sender, EventArgs e)
    {
      clipboard_.ClipboardData = (SelectedItem as Rung).Clone();
    }

    /// <summary>
    /// Pastes a clone so the clipboard rung can be pasted again. A read-only source becomes
    /// editable and loses its comment, and if its coil name is already used by any rung it gets a
    /// fresh unique name.
    /// </summary>
    private void PasteRung(int index)
    {
      Rung rung = (clipboard_.ClipboardData as Rung).Clone();
      if (rung.ReadOnly)
      {
        rung.ReadOnly = false;
        rung.Comment = null;
      }

      foreach (Rung check in Ladder.Rungs)
      {
        if (check.Coil.Name == rung.Coil.Name)
        {
          rung.Coil.Name = Ladder.CreateUniqueCoilName();
          break;
        }
      }

      Ladder.Rungs.Insert(index, rung);
      SelectedItem = rung;
    }


    private void OnPasteRungAboveClick(object sender, EventArgs e)
    {
      PasteRung(Ladder.Rungs.IndexOf(SelectedItem as Rung));
    }

    private void OnPasteRungBelowClick(object sender, EventArgs e)
    {
      PasteRung(Ladder.Rungs.IndexOf(SelectedItem as Rung) + 1);
    }

    /// <summary>
    /// Paste is allowed for a clipboard contact that reads no coil, reads a coil whose rung is no
    /// longer in this ladder, or reads a coil on a rung above the target. Delete is offered only
    /// for an empty branch that is not a rung's own branch. Both add submenus share one click
    /// handler.
    /// </summary>
    private void OnSegmentContextMenuOpening(object sender, CancelEventArgs e)
    {
      BranchSegment branchSegment = SelectedItem as BranchSegment;
      NamedContact pasteContact = clipboard_.ClipboardData as NamedContact;
      menuPasteContact_.Enabled = pasteContact != null && (pasteContact.Coil == null ||
          !Ladder.Rungs.Contains(pasteContact.Coil.Rung) ||
          Ladder.Rungs.IndexOf(pasteContact.Coil.Rung) <
          Ladder.Rungs.IndexOf(branchSegment.Branch.FindRung()));
      menuDeleteSegment_.Enabled = branchSegment.Branch.BranchElements.Count == 0 &&
          !(branchSegment.Branch.Parent is Rung);
      AddContactSelections(menuAddContact_, branchSegment.Branch.FindRung(), OnAddContactClick);
      AddContactSelections(menuAddInvertedContact_, branchSegment.Branch.FindRung(), OnAddContactClick);
    }

    private void OnAddContactClick(object sender, EventArgs e)
    {
      ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
      BranchSegment branchSegment = SelectedItem as BranchSegment;
      // The inverted flag comes from which submenu owns the clicked item.
      NamedContact namedContact = new NamedContact(menuItem.OwnerItem == menuAddInvertedContact_);
      if (menuItem.Tag is Input)
      {
        namedContact.SetAsInput(menuItem.Tag as Input);
      }
      else
      {
        // A Tag that is neither an Input nor a Coil is taken as a Detector.
        Coil coil = menuItem.Tag as Coil;
        if (coil != null)
        {
          namedContact.Coil = coil;
        }
        else
        {
          namedContact.Detector = menuItem.Tag as Detector;
        }
      }

      branchSegment.Branch.BranchElements.Insert(branchSegment.SegmentIndex, namedContact);
      SelectedItem = namedContact;
    }

    private void OnPasteContactClick(object sender, EventArgs e)
    {
      BranchSegment branchSegment = SelectedItem as BranchSegment;
      BranchElement newElement = (clipboard_.ClipboardData as NamedContact).Clone();
      branchSegment.Branch.BranchElements.Insert(branchSegment.SegmentIndex, newElement);
      SelectedItem = newElement;
    }

    /// <summary>
    /// Deletes the selected branch from its parent OR while the OR keeps more than two branches.
    /// With exactly two, the OR is dissolved instead: the other branch's elements are spliced into
    /// the parent branch where the OR was, then the OR is removed. With the OR at index 2 and the
    /// remaining branch [A, B], A lands at 2, B at 3, and the OR, pushed to 4, is removed.
    /// </summary>
    private void OnDeleteSegmentClick(object sender, EventArgs e)
    {
      BranchSegment branchSegment = SelectedItem as BranchSegment;
      OrElement orElement = branchSegment.Branch.Parent as OrElement;
      if (orElement.Branches.Count > 2)
      {
        orElement.Branches.Remove(branchSegment.Branch);
      }
      else
      {
        // Remove the branch segment
        Branch toHoist = orElement.Branches[0] != branchSegment.Branch ?
            orElement.Branches[0] : orElement.Branches[1];
        Branch parentBranch = orElement.Branch;

        int orWhere = parentBranch.BranchElements.IndexOf(orElement);
        foreach (BranchElement element in toHoist.BranchElements)
        {
          parentBranch.BranchElements.Insert(orWhere++, element);
        }

        parentBranch.BranchElements.Remove(orElement);
      }

      SelectedItem = null;
    }

    private LadderElement selectedItem_;
    private LadderElement hoverItem_;
    private bool canCutOrDelete_;
    private bool canCopy_;
    private bool canPaste_;
    /// <summary>
    /// Set when OnKeyDown sees the Ctrl key go down and cleared on its release or after Ctrl+C or
    /// Ctrl+V runs; the Ctrl shortcuts require it along with e.Control.
    /// </summary>
    private bool isCtrlPressed_ = false;
    /// <summary>
    /// Set through the Clipboard property, whose ClipboardData change notifications refresh the
    /// command flags.
    /// </summary>
    private IClipboard clipboard_;
    private LadderCreateMode ladderCreateMode_;
    /// <summary>
    /// Create-mode cursors are loaded from resources on first use and shared by all instances.
    /// </summary>
    private static Cursor createContactCursor_;
    private static Cursor createInvertedContactCursor_;
    private static Cursor createOrCursor_;
    private static Cursor CreateContactCursor
    {
      get
      {
        if (createContactCursor_ == null)
        {
          createContactCursor_ = Utility.LoadColorCursor(Resources.ContactCursor);
        }

        return createContactCursor_;
      }
    }

    private static Cursor CreateInvertedContactCursor
    {
      get
      {
        if (createInvertedContactCursor_ == null)
        {
          createInvertedContactCursor_ = Utility.LoadColorCursor(Resources.InvertedContactCursor);
        }

        return createInvertedContactCursor_;
      }
    }

    private static Cursor CreateOrCursor
    {
      get
      {
        if (createOrCursor_ == null)
        {
          createOrCursor_ = Utility.LoadColorCursor(Resources.OrCursor);
        }

        return createOrCursor_;
      }
    }

    /// <summary>
    /// Recomputes the three command flags. No selection or a coil: all off. A rung: cut when
    /// editable, copy always, paste when a rung is on the clipboard and this rung is last or the
    /// next is editable. A segment: cut or delete only for an empty OR branch, paste for a
    /// clipboard contact, no copy. A contact: cut and paste on editable rungs, copy always.
    /// </summary>
    private void UpdateCutCopyPaste()
    {
      if (selectedItem_ == null || selectedItem_ is Coil)
      {
        CanCutOrDelete = CanCopy = CanPaste = false;
        return;
      }

      if (selectedItem_ is Rung)
      {
        Rung selectedRung = selectedItem_ as Rung;
        CanCutOrDelete = !selectedRung.ReadOnly;
        CanCopy = true;
        CanPaste = Clipboard.ClipboardData is Rung && (Ladder.Rungs.Count ==
            Ladder.Rungs.IndexOf(selectedRung) + 1 || !Ladder.Rungs[Ladder.Rungs.IndexOf(
            selectedRung) + 1].ReadOnly);
      }
      else if (selectedItem_ is BranchSegment)
      {
        BranchSegment selectedSegment = selectedItem_ as BranchSegment;
        CanCutOrDelete = selectedSegment.Branch.Parent is OrElement &&
            selectedSegment.Branch.BranchElements.Count == 0;
        CanPaste = Clipboard.ClipboardData is NamedContact;
        CanCopy = false;
      }
      else
      {
        BranchElement selectedElement = selectedItem_ as BranchElement;
        CanCutOrDelete = !selectedElement.Branch.FindRung().ReadOnly;
        CanPaste = Clipboard.ClipboardData is NamedContact &&
            !selectedElement.Branch.FindRung().ReadOnly;
        CanCopy = true;
      }
    }

    /// <summary>
    /// Compared by reference, so assigning the same object again does nothing; a new selection
    /// refreshes the command flags, notifies listeners and repaints.
    /// </summary>
    public LadderElement SelectedItem
    {
      get { return selectedItem_; }
      set
      {
        if (value != selectedItem_)
        {
          selectedItem_ = value;

          UpdateCutCopyPaste();

          OnPropertyChanged("SelectedItem");

          Invalidate();
        }
      }
    }

    /// <summary>
    /// Repaints whenever the reference changes; a segment hit is a new BranchSegment each time, so
    /// moving over a wire repaints on each move while moving over one contact does not.
    /// </summary>
    private LadderElement HoverItem
    {
      get { return hoverItem_; }
      set
      {
        if (value != hoverItem_)
        {
          hoverItem_ = value;
          Invalidate();
        }
      }
    }

    /// <summary>
    /// These setters raise PropertyChanged only when the value actually changes.
    /// </summary>
    public bool CanCutOrDelete
    {
      get { return canCutOrDelete_; }
      private set
      {
        if (value != canCutOrDelete_)
        {
          canCutOrDelete_ = value;
          OnPropertyChanged("CanCutOrDelete");
        }
      }
    }

    public bool CanCopy
    {
      get { return canCopy_; }

      internal set
      {
        if (value != canCopy_)
        {
          canCopy_ = value;
          OnPropertyChanged("CanCopy");
        }
      }
    }

    public bool CanPaste
    {
      get { return canPaste_; }

      internal set
      {
        if (value != canPaste_)
        {
          canPaste_ = value;
          OnPropertyChanged("CanPaste");
        }
      }
    }

    /// <summary>
    /// Only rungs and contacts can be cut; the flags are refreshed afterwards because both the
    /// clipboard and the selection have changed.
    /// </summary>
    public void Cut()
    {
      if (SelectedItem is Rung)
      {
        OnCutRungClick(this, EventArgs.Empty);
      }
      else if (SelectedItem is NamedContact)
      {
        OnCutContactClick(this, EventArgs.Empty);
      }

      UpdateCutCopyPaste();
    }

    public void Delete()
    {
      if (SelectedItem is BranchSegment)
      {
        OnDeleteSegmentClick(this, EventArgs.Empty);
      }
      else if (SelectedItem is Rung)
      {
        OnDeleteRungClick(this, EventArgs.Empty);
      }
      else if (SelectedItem is NamedContact)
      {
        OnDeleteContactClick(this, EventArgs.Empty);
      }

      UpdateCutCopyPaste();
    }

    /// <summary>
    /// Delete works in any window. Ctrl+C, Ctrl+V and Ctrl+X run only in the big ladder window,
    /// only when the matching flag allows it, and only after this control saw Ctrl go down. Delete,
    /// Ctrl, C, V and X presses are kept from the base handler even when nothing runs.
    /// </summary>
    protected override void OnKeyDown(KeyEventArgs e)
    {
      // KeyData includes modifiers, so Shift+Delete or Ctrl+Delete goes to the base handler
      // instead.
      if (e.KeyData == Keys.Delete)
      {
        if (CanCutOrDelete)
        {
          Delete();
        }
      }
      else if (e.KeyCode == Keys.ControlKey)
      {
        isCtrlPressed_ = true;
      }
      else if (e.KeyCode == Keys.C)
      {
        if (isCtrlPressed_ && e.Control && isBigLadderWindow_ && canCopy_)
        {
          isCtrlPressed_ = false;
          Copy();
        }
      }
      else if (e.KeyCode == Keys.V)
      {
        if (isCtrlPressed_ && e.Control && isBigLadderWindow_ && canPaste_)
        {
          isCtrlPressed_ = false;
          Paste();
        }
      }
      else if (e.KeyCode == Keys.X)
      {
        if (isCtrlPressed_ && e.Control && isBigLadderWindow_ && CanCutOrDelete)
        {
          Cut();
        }
      }
      else
      {
        base.OnKeyDown(e);
      }
    }

    public bool IsBigLadderWindow
    {
      get { return isBigLadderWindow_; }
      set
      {
        if (isBigLadderWindow_ != value)
        {
          isBigLadderWindow_ = value;
        }
      }
    }

    public void Copy()
    {
      if (SelectedItem is Rung)
      {
        OnCopyRungClick(this, EventArgs.Empty);
      }
      else if (SelectedItem is NamedContact)
      {
        OnCopyContactClick(this, EventArgs.Empty);
      }

      UpdateCutCopyPaste();
    }

    /// <summary>
    /// Rungs are pasted below the selected rung, contacts after the selected contact, and contacts
    /// onto a segment at that segment.
    /// </summary>
    public void Paste()
    {
      if (SelectedItem is Rung)
      {
        OnPasteRungBelowClick(this, EventArgs.Empty);
      }
      else if (SelectedItem is NamedContact)
      {
        OnPasteContactAfterClick(this, EventArgs.Empty);
      }
      else if (SelectedItem is BranchSegment)
      {
        OnPasteContactClick(this, EventArgs.Empty);
      }

      UpdateCutCopyPaste();
    }

    private void OnClipboardChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "ClipboardData")
      {
        UpdateCutCopyPaste();
      }
    }

    /// <summary>
    /// The old clipboard's handler is removed before the new one is hooked, through
    /// INotifyPropertyChanged, so command flags follow ClipboardData changes.
    /// </summary>
    public IClipboard Clipboard
    {
      get { return clipboard_; }

      set
      {
        if (value != clipboard_)
        {
          if (clipboard_ != null)
          {
            (clipboard_ as INotifyPropertyChanged).PropertyChanged -= OnClipboardChanged;
          }

          clipboard_ = value;

          if (clipboard_ != null)
          {
            (clipboard_ as INotifyPropertyChanged).PropertyChanged += OnClipboardChanged;
          }
        }
      }
    }

    /// <summary>
    /// Sets the cursor for the mode, with every value other than None, Contact and InvertedContact
    /// getting the OR cursor, and clears the selection.
    /// </summary>
    public LadderCreateMode LadderCreateMode
    {
      get { return ladderCreateMode_; }

      set
      {
        if (value != ladderCreateMode_)
        {
          ladderCreateMode_ = value;

          switch (ladderCreateMode_)
          {
            case LadderCreateMode.None: Cursor = Cursors.Default; break;
            case LadderCreateMode.Contact: Cursor = CreateContactCursor; break;
            case LadderCreateMode.InvertedContact: Cursor = CreateInvertedContactCursor; break;
            default: Cursor = CreateOrCursor; break;
          }

          SelectedItem = null;

          OnPropertyChanged("LadderCreateMode");
        }
      }
    }

    private void OnPropertyChanged(string propName)
    {
      if (PropertyChanged != null)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(propName));
      }
    }

    /// <summary>
    /// Index of the next page to print; OnBeginPrint resets it and each OnPrintPage advances it.
    /// </summary>
    private int printPageNumber_ = 0;
    private void OnBeginPrint(object sender, PrintEventArgs e)
    {
      printPageNumber_ = 0;
    }

    /// <summary>
    /// Prints one page. The layout is rebuilt with the printer Graphics; the title is drawn on the
    /// first page only but its height is reserved on every page; the ladder is scaled down to the
    /// printable width if wider, or centred if not, and shifted up one page per earlier page.
    /// Afterwards the caches are cleared again so the screen re-measures with its own Graphics.
    /// </summary>
    private void OnPrintPage(object sender, PrintPageEventArgs e)
    {
      ClearCache();
      canvasSize_ = CalcCanvasSize(e.Graphics, null);

      // Measure the title and the ladder
      SizeF titleMeasured;
      using (Font font = new Font("Tahoma", 14f))
      {
        titleMeasured = e.Graphics.MeasureString(Resources.PrintedLadderTitle, font);
        if (printPageNumber_ == 0)
        {
          e.Graphics.DrawString(
            Resources.PrintedLadderTitle, font, Brushes.Black,
            (e.Graphics.VisibleClipBounds.Width - titleMeasured.Width) / 2, 0
          );
        }
      }
      // Scaling below is appended after this translation, so the title offset is scaled too, which
      // is why the page accounting multiplies the title height by the scale.
      e.Graphics.TranslateTransform(0, titleMeasured.Height);

      // Scale the ladder to try to fit on the page horizontally
      Size ladderPrintSize = CanvasSize;
      float pageHeight = e.Graphics.VisibleClipBounds.Height;
      float ladderScale = 1f;
      
      float ladderPrintHeightHorizontallyScaled;
      if (ladderPrintSize.Width > e.Graphics.VisibleClipBounds.Width)
      {
        // Make the the ladder print width exactly match the content area
        ladderScale = e.Graphics.VisibleClipBounds.Width / ladderPrintSize.Width;
        // A 1000 px wide ladder on an 800 px page gets a scale of 0.8, so a 2500 px tall ladder
        // prints 2000 px tall.
        e.Graphics.ScaleTransform(ladderScale, ladderScale, MatrixOrder.Append);
        ladderPrintHeightHorizontallyScaled = ladderPrintSize.Height * ladderScale;
      }
      else
      {
        // Center the ladder horizontally
        e.Graphics.TranslateTransform(
          (e.Graphics.VisibleClipBounds.Width - ladderPrintSize.Width) / 2, 0
        );  
        ladderPrintHeightHorizontallyScaled = ladderPrintSize.Height;
      }

      // Draw the part of the ladder for this page
      e.Graphics.TranslateTransform(
        0,
        -printPageNumber_ * pageHeight / ladderScale
      );
      // Shifting up by whole page heights divided by the scale moves each page's slice of the
      // scaled ladder under the page.
      PaintLadder(e.Graphics);

      // If the ladder isn't completely printed, tell the print system to call into us again
      float verticalPixelsPrinted = (
        pageHeight - titleMeasured.Height * ladderScale +
        printPageNumber_ * pageHeight
      );
      // Continues while the height covered so far is short of the scaled ladder: with a 1000 px
      // page, a 20 px title and scale 0.8, page 0 covers 984 px, page 1 1984 px and page 2 2984
      // px, so a 2000 px ladder takes three pages.
      e.HasMorePages = verticalPixelsPrinted < ladderPrintHeightHorizontallyScaled;
      printPageNumber_ += 1;

      ClearCache();
      canvasSize_ = null;
    }

    /// <summary>
    /// Shows the print dialog and prints on OK. Printing stays true for the whole job, which turns
    /// off selection highlights and power colours and draws read-only wire black; the
    /// DisposableAction resets it even when printing throws, and the exception's message is shown
    /// in a message box.
    /// </summary>
    public void Print()
    {
      using (PrintDocument document = new PrintDocument())
      {
        document.DocumentName = Resources.PrintedLadderTitle;
        document.PrintPage += OnPrintPage;
        document.BeginPrint += OnBeginPrint;

        using (PrintDialog dlg = new PrintDialog())
        {
          dlg.UseEXDialog = true;
          dlg.Document = document;

          if (dlg.ShowDialog(this) == DialogResult.OK)
          {
            using (new DisposableAction(delegate { Printing = false; }))
            {
              Printing = true;

              try
              {
                document.Print();
              }
              catch (Exception ex)
              {
                Utility.ShowMessageBox(this, ex.Message);
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Read by the painting methods; as a plain field, any screen paint during a print job also
    /// draws in print style.
    /// </summary>
    private bool printing_ = false;

    internal bool Printing
    {
      set { printing_ = value; }
      get { return printing_; }
    }

    // Summary:
    //     Releases the unmanaged resources used by the System.Windows.Forms.Control
    //     and optionally releases the managed resources.
    //
    // Parameters:
    //   disposing:
    //     true to release both managed and unmanaged resources; false to release only
    //     unmanaged resources.
    protected override void Dispose(bool disposing)
    {
      // Removes the ladder and static culture-change handlers so neither calls into this control
      // after disposal.
      if (Ladder != null)
      {
        Ladder.LadderChanged -= OnLadderChanged;
      }

      CultureUtility.CultureChanged -= OnCultureChanged;

      if (disposing && (components != null))
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    private IContainer components;
    private ContextMenuStrip rungContextMenu_;
    private ToolStripMenuItem menuDeleteRung_;
    private ContextMenuStrip contactContextMenu_;
    private ToolStripMenuItem menuAssignContact_;
    private ToolStripMenuItem menuInvertContact_;
    private ContextMenuStrip coilContextMenu_;
    private ToolStripMenuItem renameToolStripMenuItem;
    private ContextMenuStrip segmentContextMenu_;
    private ToolStripMenuItem menuPasteContact_;
    private ToolStripMenuItem menuDeleteSegment_;
    private CustomTextBox txtCoilNameEdit_;
    private ToolStripMenuItem menuInsertRungAbove_;
    private ToolStripMenuItem menuInsertRungBelow_;
    private ToolStripMenuItem menuEditRungComment_;
    private ToolStripMenuItem menuCopyRung_;
    private ToolStripMenuItem menuPasteRungAbove_;
    private ToolStripMenuItem menuPasteRungBelow_;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripMenuItem menuCutRung_;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem menuCutContact_;
    private ToolStripMenuItem menuCopyContact_;
    private ToolStripMenuItem menuDeleteContact_;
    private ToolStripMenuItem menuPasteContactBefore_;
    private ToolStripMenuItem menuPasteContactAfter_;
    private ToolStripMenuItem menuAddContact_;
    private ToolStripMenuItem menuAddInvertedContact_;
    private ToolStripSeparator toolStripSeparator3;

    /// <summary>
    /// Creates the four context menus, wires each item to its handler and each menu's Opening event
    /// to the method that enables its items, and adds the coil name text box that DrawCoil shows
    /// for renaming. The assign and add-contact items get no Click handler here because their
    /// submenus are filled when the menu opens.
    /// </summary>
    private void InitializeComponent()
    {
      components = new Container();
      ComponentResourceManager resources = new ComponentResourceManager(typeof(LadderLogicWindow));
      rungContextMenu_ = new ContextMenuStrip(components);
      menuEditRungComment_ = new ToolStripMenuItem();
      menuInsertRungAbove_ = new ToolStripMenuItem();
      menuInsertRungBelow_ = new ToolStripMenuItem();
      toolStripSeparator1 = new ToolStripSeparator();
      menuCutRung_ = new ToolStripMenuItem();
      menuCopyRung_ = new ToolStripMenuItem();
      menuPasteRungAbove_ = new ToolStripMenuItem();
      menuPasteRungBelow_ = new ToolStripMenuItem();
      menuDeleteRung_ = new ToolStripMenuItem();
      contactContextMenu_ = new ContextMenuStrip(components);
      menuAssignContact_ = new ToolStripMenuItem();
      menuInvertContact_ = new ToolStripMenuItem();
      toolStripSeparator2 = new ToolStripSeparator();
      menuCutContact_ = new ToolStripMenuItem();
      menuCopyContact_ = new ToolStripMenuItem();
      menuPasteContactBefore_ = new ToolStripMenuItem();
      menuPasteContactAfter_ = new ToolStripMenuItem();
      menuDeleteContact_ = new ToolStripMenuItem();
      coilContextMenu_ = new ContextMenuStrip(components);
      renameToolStripMenuItem = new ToolStripMenuItem();
      segmentContextMenu_ = new ContextMenuStrip(components);
      menuAddContact_ = new ToolStripMenuItem();
      menuAddInvertedContact_ = new ToolStripMenuItem();
      toolStripSeparator3 = new ToolStripSeparator();
      menuPasteContact_ = new ToolStripMenuItem();
      menuDeleteSegment_ = new ToolStripMenuItem();
      txtCoilNameEdit_ = new CustomTextBox();
      rungContextMenu_.SuspendLayout();
      contactContextMenu_.SuspendLayout();
      coilContextMenu_.SuspendLayout();
      segmentContextMenu_.SuspendLayout();
      SuspendLayout();
      //
      // rungContextMenu_
      //
      rungContextMenu_.Items.AddRange(new ToolStripItem[] {
            menuEditRungComment_,
            menuInsertRungAbove_,
            menuInsertRungBelow_,
            toolStripSeparator1,
            menuCutRung_,
            menuCopyRung_,
            menuPasteRungAbove_,
            menuPasteRungBelow_,
            menuDeleteRung_});
      rungContextMenu_.Name = "rungContextMenu_";
      resources.ApplyResources(rungContextMenu_, "rungContextMenu_");
      rungContextMenu_.Opening += new CancelEventHandler(OnRungContextMenuOpening);
      //
      // menuEditRungComment_
      //
      menuEditRungComment_.Name = "menuEditRungComment_";
      resources.ApplyResources(menuEditRungComment_, "menuEditRungComment_");
      menuEditRungComment_.Click += new EventHandler(OnEditRungCommentClick);
      //
      // menuInsertRungAbove_
      //
      menuInsertRungAbove_.Name = "menuInsertRungAbove_";
      resources.ApplyResources(menuInsertRungAbove_, "menuInsertRungAbove_");
      menuInsertRungAbove_.Click += new EventHandler(OnInsertRungAboveClick);
      //
      // menuInsertRungBelow_
      //
      menuInsertRungBelow_.Name = "menuInsertRungBelow_";
      resources.ApplyResources(menuInsertRungBelow_, "menuInsertRungBelow_");
      menuInsertRungBelow_.Click += new EventHandler(OnInsertRungBelowClick);
      //
      // toolStripSeparator1
      //
      toolStripSeparator1.Name = "toolStripSeparator1";
      resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
      //
      // menuCutRung_
      //
      menuCutRung_.Name = "menuCutRung_";
      resources.ApplyResources(menuCutRung_, "menuCutRung_");
      menuCutRung_.Click += new EventHandler(OnCutRungClick);
      //
      // menuCopyRung_
      //
      menuCopyRung_.Name = "menuCopyRung_";
      resources.ApplyResources(menuCopyRung_, "menuCopyRung_");
      menuCopyRung_.Click += new EventHandler(OnCopyRungClick);
      //
      // menuPasteRungAbove_
      //
      menuPasteRungAbove_.Name = "menuPasteRungAbove_";
      resources.ApplyResources(menuPasteRungAbove_, "menuPasteRungAbove_");
      menuPasteRungAbove_.Click += new EventHandler(OnPasteRungAboveClick);
      //
      // menuPasteRungBelow_
      //
      menuPasteRungBelow_.Name = "menuPasteRungBelow_";
      resources.ApplyResources(menuPasteRungBelow_, "menuPasteRungBelow_");
      menuPasteRungBelow_.Click += new EventHandler(OnPasteRungBelowClick);
      //
      // menuDeleteRung_
      //
      menuDeleteRung_.Name = "menuDeleteRung_";
      resources.ApplyResources(menuDeleteRung_, "menuDeleteRung_");
      menuDeleteRung_.Click += new EventHandler(OnDeleteRungClick);
      //
      // contactContextMenu_
      //
      contactContextMenu_.Items.AddRange(new ToolStripItem[] {
            menuAssignContact_,
            menuInvertContact_,
            toolStripSeparator2,
            menuCutContact_,
            menuCopyContact_,
            menuPasteContactBefore_,
            menuPasteContactAfter_,
            menuDeleteContact_});
      contactContextMenu_.Name = "contactContextMenu_";
      resources.ApplyResources(contactContextMenu_, "contactContextMenu_");
      contactContextMenu_.Opening += new CancelEventHandler(OnContactMenuOpening);
      //
      // menuAssignContact_
      //
      menuAssignContact_.Name = "menuAssignContact_";
      resources.ApplyResources(menuAssignContact_, "menuAssignContact_");
      //
      // menuInvertContact_
      //
      menuInvertContact_.Name = "menuInvertContact_";
      resources.ApplyResources(menuInvertContact_, "menuInvertContact_");
      menuInvertContact_.Click += new EventHandler(OnInvertClick);
      //
      // toolStripSeparator2
      //
      toolStripSeparator2.Name = "toolStripSeparator2";
      resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
      //
      // menuCutContact_
      //
      menuCutContact_.Name = "menuCutContact_";
      resources.ApplyResources(menuCutContact_, "menuCutContact_");
      menuCutContact_.Click += new EventHandler(OnCutContactClick);
      //
      // menuCopyContact_
      //
      menuCopyContact_.Name = "menuCopyContact_";
      resources.ApplyResources(menuCopyContact_, "menuCopyContact_");
      menuCopyContact_.Click += new EventHandler(OnCopyContactClick);
      //
      // menuPasteContactBefore_
      //
      menuPasteContactBefore_.Name = "menuPasteContactBefore_";
      resources.ApplyResources(menuPasteContactBefore_, "menuPasteContactBefore_");
      menuPasteContactBefore_.Click += new EventHandler(OnPasteContactBeforeClick);
      //
      // menuPasteContactAfter_
      //
      menuPasteContactAfter_.Name = "menuPasteContactAfter_";
      resources.ApplyResources(menuPasteContactAfter_, "menuPasteContactAfter_");
      menuPasteContactAfter_.Click += new EventHandler(OnPasteContactAfterClick);
      //
      // menuDeleteContact_
      //
      menuDeleteContact_.Name = "menuDeleteContact_";
      resources.ApplyResources(menuDeleteContact_, "menuDeleteContact_");
      menuDeleteContact_.Click += new EventHandler(OnDeleteContactClick);
      //
      // coilContextMenu_
      //
      coilContextMenu_.Items.AddRange(new ToolStripItem[] {
            renameToolStripMenuItem});
      coilContextMenu_.Name = "coilContextMenu_";
      resources.ApplyResources(coilContextMenu_, "coilContextMenu_");
      //
      // renameToolStripMenuItem
      //
      renameToolStripMenuItem.Name = "renameToolStripMenuItem";
      resources.ApplyResources(renameToolStripMenuItem, "renameToolStripMenuItem");
      renameToolStripMenuItem.Click += new EventHandler(OnCoilRenameClick);
      //
      // segmentContextMenu_
      //
      segmentContextMenu_.Items.AddRange(new ToolStripItem[] {
            menuAddContact_,
            menuAddInvertedContact_,
            toolStripSeparator3,
            menuPasteContact_,
            menuDeleteSegment_});
      segmentContextMenu_.Name = "branchContextMenu_";
      resources.ApplyResources(segmentContextMenu_, "segmentContextMenu_");
      segmentContextMenu_.Opening += new CancelEventHandler(OnSegmentContextMenuOpening);
      //
      // menuAddContact_
      //
      menuAddContact_.Name = "menuAddContact_";
      resources.ApplyResources(menuAddContact_, "menuAddContact_");
      //
      // menuAddInvertedContact_
      //
      menuAddInvertedContact_.Name = "menuAddInvertedContact_";
      resources.ApplyResources(menuAddInvertedContact_, "menuAddInvertedContact_");
      //
      // toolStripSeparator3
      //
      toolStripSeparator3.Name = "toolStripSeparator3";
      resources.ApplyResources(toolStripSeparator3, "toolStripSeparator3");
      //
      // menuPasteContact_
      //
      menuPasteContact_.Name = "menuPasteContact_";
      resources.ApplyResources(menuPasteContact_, "menuPasteContact_");
      menuPasteContact_.Click += new EventHandler(OnPasteContactClick);
      //
      // menuDeleteSegment_
      //
      menuDeleteSegment_.Name = "menuDeleteSegment_";
      resources.ApplyResources(menuDeleteSegment_, "menuDeleteSegment_");
      menuDeleteSegment_.Click += new EventHandler(OnDeleteSegmentClick);
      //
      // txtCoilNameEdit_
      //
      resources.ApplyResources(txtCoilNameEdit_, "txtCoilNameEdit_");
      txtCoilNameEdit_.Name = "txtCoilNameEdit_";
      txtCoilNameEdit_.KeyPress += new KeyPressEventHandler(OnCoilNameKeyPress);
      txtCoilNameEdit_.Validating += new CancelEventHandler(OnCoilNameValidating);
      //
      // LadderLogicWindow
      //
      resources.ApplyResources(this, "$this");
      AutoScaleMode = AutoScaleMode.Dpi;
      Controls.Add(txtCoilNameEdit_);
      Name = "LadderLogicWindow";
      rungContextMenu_.ResumeLayout(false);
      contactContextMenu_.ResumeLayout(false);
      coilContextMenu_.ResumeLayout(false);
      segmentContextMenu_.ResumeLayout(false);
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
