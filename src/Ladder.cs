using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Cognex.VS03;
using Cognex.VS03Shared;

namespace Cognex.CheckMate
{
	/// <summary>
	/// Summary description for Ladder.
	/// </summary>
	[Serializable]
	public sealed class Ladder : IXmlSerializable, IDeserializationCallback
	{
		#region Events
		/// <summary>Raised when the Ladder changes.</summary>
		[field: NonSerialized]
		public event EventHandler LadderChanged;
		#endregion

		#region Internal members

		/// <summary>Called within this assembly to specify whether to suppress firing of the event.</summary>
		/// <value><c>true</c> to suppress events, <c>false</c> to allow them again.  Defaults to <c>false</c></value>
		internal bool SuspendEvents
		{
			get { return suspendEvents_; }
			set { suspendEvents_ = value; }
		}

		/// <summary>Called within the assemly to generate the event.</summary>
		/// <param name="sender">The sender of the event.</param>
		internal void OnLadderChanged(object sender)
		{
			// Nothing is raised while SuspendEvents is true, and the events that were suppressed
			// are not raised later.
			if (LadderChanged != null && !suspendEvents_)
			    LadderChanged(sender, EventArgs.Empty);
		}
		#endregion

		#region Public members

		/// <summary>Creates an empty Ladder for the given document.</summary>
		/// <param name="document">The document this Ladder is associated with.</param>
		public Ladder(CheckMateDocument document) : this() 
		{
			document_ = document;
		}


		/// <summary>Gets or sets the master control relay branch.</summary>
		/// <value>The master control relay branch, <c>null</c> if there is none.</value>
		/// <status>implemented</status>
		/// <validation>functional</validation>
		public Branch MasterControlRelay
		{
			get { return masterControlRelay_; }

			set
			{
				if (value != masterControlRelay_)
				{
					masterControlRelay_ = value;

					// The relay branch's parent is the ladder itself, which Branch.Ladder and
					// FindRung treat as having no rung.
					if (masterControlRelay_ != null)
					    masterControlRelay_.Parent = this;

					OnLadderChanged(this);
				}
			}
		}


		/// <summary>Gets the rungs of the ladder.</summary>
		/// <value>The collection of rungs.</value>
		/// <status>implemented</status>
		/// <validation>none</validation>
		public ObservableCollection<Rung> Rungs
		{
			get { return rungs_; }
		}


		/// <summary>
		/// Finds an unused coil name.
		/// </summary>
		/// <returns>A coil name currently unused in the document.</returns>
		public string CreateUniqueCoilName()
		{
			// The loop tries prefix plus 0, 1, 2 and so on and returns the first name no rung's
			// coil uses. With n rungs it ends by index n at the latest.
			for (int i = 0; ; ++i)
			{
				string name = string.Format(
					CultureInfo.CurrentUICulture, "{0}{1}",
					Properties.Resources.CoilPrefix,
					i);

				bool used = false;

				foreach (Rung rung in Rungs)
				{
					if (rung.Coil.Name == name)
					{
						used = true;
						break;
					}
				}

				if (!used)
				    return name;
			}
		}


		/// <summary>Gets the document this Ladder is associated with.</summary>
		/// <returns>The document this Ladder is associated with.</returns>
		public CheckMateDocument Document
		{
			get { return document_; }
			internal set { document_ = value; }
		}
		#endregion

		#region Private members

		/// <summary>Required by IXmlSerializable.</summary>
		XmlSchema IXmlSerializable.GetSchema() { return null; }


		/// <summary>Reads the state of the Ladder from XML.</summary>
		/// <param name="reader">An XmlReader that contains the state of the Ladder.</param>
		void IXmlSerializable.ReadXml(XmlReader reader)
		{
			// Two start tags are consumed: the wrapping element and the rungs element written by
			// WriteXml. The two ReadEndElement calls below must match them.
			reader.ReadStartElement();
			reader.ReadStartElement();

			while (reader.NodeType == XmlNodeType.Element)
			{
				Rung rung = new Rung();
				// The rung is added before it reads its content so the collection handler attaches
				// it to this ladder first.
				Rungs.Add(rung);
				((IXmlSerializable) rung).ReadXml(reader);
			}

			reader.ReadEndElement();
			reader.ReadEndElement();
		}


		/// <summary>Writes the state of the Ladder to XML.</summary>
		/// <param name="writer">An XmlWriter that contains the state of the Ladder.</param>
		void IXmlSerializable.WriteXml(XmlWriter writer)
		{
			writer.WriteStartElement("rungs");

			foreach (Rung rung in Rungs)
			{
				// Read-only rungs are not written, so loading the XML yields only the editable
				// rungs.
				if (!rung.ReadOnly)
				{
					writer.WriteStartElement("rung");
					((IXmlSerializable) rung).WriteXml(writer);
					writer.WriteEndElement();
				}
			}

			writer.WriteFullEndElement();
		}


		/// <summary>
		/// Finds a Coil by its name.
		/// </summary>
		/// <param name="coilName">The name of the Coil to look for.</param>
		/// <returns>The Coil if found, <c>null</c> if not.</returns>
		public Coil FindCoil(string coilName)
		{
			foreach (Rung rung in Rungs)
			{
				if (rung.Coil.Name == coilName)
					return rung.Coil;
			}

			return null;
		}


		/// <summary>
		/// Finds a Coil by its identifier.
		/// </summary>
		/// <param name="coilId">The Id of the Coil to look for.</param>
		/// <returns>The Coil if found, <c>null</c> if not.</returns>
		public Coil FindCoil(Guid coilId)
		{
			foreach (Rung rung in Rungs)
			{
				if (rung.Coil.Identifier == coilId)
					return rung.Coil;
			}

			return null;
		}


		/// <summary>
		/// Resolves contacts to coils and detectors.
		/// </summary>
		internal void ResolveContacts()
		{
			foreach (Rung rung in Rungs)
			{
				if (!rung.ReadOnly)
				    rung.Branch.ResolveContacts();
			}
		}


		/// <summary>Wire up collection events.</summary>
		private void AddHandler()
		{
			Rungs.CollectionChanged += new NotifyCollectionChangedEventHandler(Rungs_CollectionChanged);
		}


		/// <summary>Handles rung collection changed events.</summary>
		/// <param name="sender">The event sender.</param>
		/// <param name="e">Event arguments.</param>
		private void Rungs_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// Only additions need the new rungs pointed at this ladder; every change then rechecks
			// contact links, since removing a rung can leave contacts pointing at its coil.
			if (e.Action == NotifyCollectionChangedAction.Add)
			{
				foreach (Rung rung in e.NewItems)
				    rung.SetLadder(this);
			}

			FixStaleReferences();
			OnLadderChanged(this);
		}


		/// <summary>Creates an empty Ladder.</summary>
		public Ladder()
		{
			AddHandler();
		}

		/// <summary>Called by the binary serialization and deserialization mechanisms to restore this object when it is deserialized.</summary>
		/// <param name="sender">The object that initiated the callback.</param>
		void IDeserializationCallback.OnDeserialization(object sender)
		{
			// Event handlers are not kept by binary serialization, so the collection subscription
			// is made again after deserialization.
			AddHandler();
		}


		/// <summary>Called to make sure all links to objects in the ladder
		/// are still valid.  This repairs the references if anything gets
		/// detached.</summary>
		internal void FixStaleReferences()
		{
			foreach (Rung rung in Rungs)
				rung.Branch.FixStaleReferences();
		}


		/// <summary>The rungs of the ladder.</summary>
		private readonly ObservableCollection<Rung> rungs_ = new ObservableCollection<Rung>();

		/// <summary>If <c>true</c>, don't generate changed events.</summary>
		private bool suspendEvents_ = false;

		/// <summary>Used for the master control relay if there is one.</summary>
		private Branch masterControlRelay_ = null;

		/// <summary>The document we are associated with.</summary>
		private CheckMateDocument document_ = null;
		#endregion
	}


	/// <summary>
	/// A branch is a possibly series list of branches.
	/// </summary>
	[Serializable]
	public sealed class Branch : LadderElement, IXmlSerializable, IDeserializationCallback
	{
		#region Public members

		/// <summary>
		/// Creates a Branch.
		/// </summary>
		public Branch()
		{
			AddHandler();
		}


		/// <summary>Gets or sets the parent of this Element.</summary>
		/// <value>The parent element.</value>
		public object Parent
		{
			get { return parent_; }

			internal set
			{
				parent_ = value;
				OnPropertyChanged("Parent");
				OnPropertyChanged("Ladder");
			}
		}

		/// <summary>
		/// Walks up the tree for a ladder that the branch parent is
		/// ultimately connected to.
		/// </summary>
		public override Ladder Ladder
		{
			get
			{
				// Running up the tree...

				OrElement orElement = this.Parent as OrElement;
				if (orElement != null)
				    return orElement.Branch == null ? null : orElement.Branch.Ladder;

				Rung rung = this.Parent as Rung;
				if (rung != null)
				    return rung.Ladder;

				return this.Parent as Ladder;
			}
		}


		/// <summary> Returns a collection of branch elements that belong to this branch element.</summary>
		/// <returns>The collection of branch elements.</returns>
		/// <status>implemented</status>
		/// <validation>none</validation>
		public ObservableCollection<BranchElement> BranchElements
		{
			get { return branchElements_; }
		}


		/// <summary>
		/// Determines whether the branch is all pass or fail.
		/// </summary>

		public override bool Conducts
		{
			get
			{
				foreach (BranchElement element in branchElements_)
				{
					if (!element.Conducts)
					    return false;
				}

				return true;
			}
		}


		/// <summary>
		/// Returns the maximum number of branches in multi-input ladders.
		/// </summary>
		public int CountTotalBranches()
		{
			// A branch with no OR counts as 1. An OR adds up its branches' counts, and the branch
			// reports the largest OR it contains: an OR of a plain branch and an OR of 2 gives 1 +
			// 2 = 3.
			int max = 1;

			foreach (BranchElement element in BranchElements)
			{
				OrElement or = element as OrElement;

				if (or != null)
				{
					int n = 0;

					foreach (Branch branch in or.Branches)
					    n += branch.CountTotalBranches();

					max = Math.Max(max, n);
				}
			}

			return max;
		}


		/// <summary>
		/// Finds a rung beginning here and going down.
		/// </summary>
		public Rung FindRung()
		{
			Branch branch = this;

			for (; ; )
			{
				// Reaching the ladder means the branch is the master control relay, which belongs
				// to no rung.
				Ladder ladder = branch.Parent as Ladder;
				if (ladder != null)
				    return null;

				Rung rung = branch.Parent as Rung;
				if (rung != null)
				    return rung;

				// Any parent other than Ladder or Rung is taken to be an OrElement, so the walk
				// climbs through the OR's owning branch.
				OrElement or = branch.Parent as OrElement;
				branch = or.Branch;
			}
		}


		/// <summary> Finds the rung that is highest up within the ladder.</summary>
		/// <returns>the highest rung in the hierarchy.</returns>
		/// <status>implemented</status>
		/// <validation>none</validation>
		public int FindHighestReferencedRung()
		{
			// -1 means no contact refers to any coil. Otherwise this is the largest rung index of
			// a coil referenced anywhere below this branch.
			int rung = -1;

			foreach (BranchElement element in BranchElements)
			{
				OrElement or = element as OrElement;

				if (or != null)
				{
					foreach (Branch branch in or.Branches)
					    rung = Math.Max(rung, branch.FindHighestReferencedRung());
				}
				else
				{
					NamedContact contact = element as NamedContact;
					if (contact.Coil != null)
					    rung = Math.Max(rung, contact.Coil.Rung.Ladder.Rungs.IndexOf(contact.Coil.Rung));
				}
			}

			return rung;
		}


		/// <summary>Required by IDeserializationCallback.</summary>
		/// <param name="sender">Object calling callback.</param>
		void IDeserializationCallback.OnDeserialization(object sender)
		{
			// The handler wiring is not serialized, so it is restored here as in the constructor.
			AddHandler();
		}


		#region Copy


		/// <summary>
		/// Creates a deep copy of the branch.
		/// </summary>
		/// <returns>The copy.</returns>
		public Branch Clone()
		{
			Branch clone = new Branch();

			foreach (BranchElement element in BranchElements)
			    clone.BranchElements.Add(element.Clone());

			return clone;
		}


		#endregion
		#region IXmlSerializable implementation


		/// <summary>Required by IXmlSerializable.</summary>
		XmlSchema IXmlSerializable.GetSchema() { return null; }


		/// <summary>
		/// Reads the state of the branch from XML.
		/// </summary>
		/// <param name="reader">An XmlReader that contains the dump of this object.</param>
		public void ReadXml(XmlReader reader)
		{
			if (reader == null)
			    throw new ArgumentNullException("reader");

			// An empty element has no end tag, so ReadEndElement below would fail; the start tag
			// is consumed and the branch stays empty.
			if (reader.IsEmptyElement)
			{
				reader.ReadStartElement();
				return;
			}

			reader.ReadStartElement();

			while (reader.NodeType == XmlNodeType.Element)
			{
				// The type attribute written by WriteXml chooses the class; every value other than
				// OrLadder becomes a NamedContact, which reads its own kind from the same
				// attribute.
				if (reader.GetAttribute("type") == "OrLadder")
				{
					// Created with no branches because ReadXml adds one Branch per child element;
					// the default constructor would add two empty ones first.
					OrElement element = new OrElement(0);
					// The element is added before its content is read so that the collection
					// handler sets its Branch and children can reach the ladder while loading.
					BranchElements.Add(element);
					((IXmlSerializable) element).ReadXml(reader);
				}
				else
				{
					NamedContact contact = new NamedContact();
					BranchElements.Add(contact);
					((IXmlSerializable) contact).ReadXml(reader);
				}
			}

			reader.ReadEndElement();
		}


		/// <summary>
		/// Writes the state of the branch from XML.
		/// </summary>
		/// <param name="writer">An XmlWriter that will receive a dump of this object.</param>
		public void WriteXml(XmlWriter writer)
		{
			if (writer == null)
			    throw new ArgumentNullException("writer");

			foreach (BranchElement element in BranchElements)
			{
				writer.WriteStartElement("branchElement");

				if (element as OrElement != null)
				    writer.WriteAttributeString("type", "OrLadder");
				else
				{
					// Anything not an OrElement is cast to NamedContact, so only those two element
					// types can be written; the type attribute picks the class and contact kind
					// that ReadXml rebuilds.
					NamedContact contact = element as NamedContact;

					if (contact.Detector != null)
					    writer.WriteAttributeString("type", "DetectorContact");
					else if (contact.Coil != null)
					    writer.WriteAttributeString("type", "CoilContact");
					else if (contact.NamedContactType == NamedContactType.Unassigned)
					    writer.WriteAttributeString("type", "UnassignedContact");
					else
					    writer.WriteAttributeString("type", "InputContact");
				}

				(element as IXmlSerializable).WriteXml(writer);

				writer.WriteEndElement();
			}
		}
		#endregion

		#endregion

		#region Internal members

		/// <summary>
		/// Resolves references after a deserialize.
		/// </summary>
		internal void ResolveContacts()
		{
			foreach (BranchElement element in BranchElements)
			{
				OrElement or = element as OrElement;

				if (or != null)
				{
					foreach (Branch branch in or.Branches)
					    branch.ResolveContacts();
				}
				else
				{
					NamedContact contact = element as NamedContact;

					// Document lookups go through this.Ladder, so the branch must already be
					// attached to a ladder with a document.
					if (contact.NamedContactType == NamedContactType.Detector)
					    contact.Detector = this.Ladder.Document.FindDetectorByName(contact.Name);
					else if (contact.NamedContactType == NamedContactType.Coil)
					    contact.Coil = contact.coilRef_.ToCoil(this.Ladder);
				}
			}
		}
		#endregion

		#region Private members

		/// <summary>
		/// Makes sure all the elements in the collection have the right information
		/// after a collection event.
		/// </summary>
		/// <param name="sender">The event sender.</param>
		/// <param name="e">Event arguments.</param>
		private void BranchElements_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			// New elements need their owning branch set before links are checked, since the check
			// climbs through Branch to the ladder.
			if (e.Action == NotifyCollectionChangedAction.Add)
			{
				foreach (BranchElement element in e.NewItems)
				    element.Branch = this;

				FixStaleReferences();
			}

			OnLadderChanged();
			OnPropertyChanged("BranchElements");
			OnPropertyChanged("Conducts");
			OnPropertyChanged("CountTotalBranches");
		}


		/// <summary>Wire up collection events.</summary>
		private void AddHandler()
		{
			branchElements_.CollectionChanged += new NotifyCollectionChangedEventHandler(BranchElements_CollectionChanged);
		}


		/// <summary>
		/// Cleans up references.
		/// </summary>
		internal void FixStaleReferences()
		{
			// A detached branch cannot check its links, so it is left as it is until it joins a
			// ladder.
			Ladder ladder = this.Ladder;
			if (ladder == null)
			    return;

			foreach (BranchElement element in BranchElements)
			{
				OrElement or = element as OrElement;

				if (or != null)
				{
					foreach (Branch branch in or.Branches)
					    branch.FixStaleReferences();
				}
				else
				{
					NamedContact contact = element as NamedContact;

					if (contact.Detector != null)
					{
						bool found = false;

						foreach (Detector detector in ladder.Document.Detectors)
						{
							// The same instance is still current; if only the identifier matches,
							// the contact is moved to the document's current detector with that
							// identifier.
							if (detector == contact.Detector)
							{
								found = true;
								break;
							}

							if (detector.Identifier == contact.Detector.Identifier)
							{
								contact.Detector = detector;
								found = true;
								break;
							}
						}

						// A detector no longer in the document is cleared, which makes the contact
						// unassigned through the Detector setter.
						if (!found)
						    contact.Detector = null;
					}
					else if (contact.Coil != null && !ladder.Rungs.Contains(contact.Coil.Rung))
					{
						contact.Coil = ladder.FindCoil(contact.Coil.Identifier);
					}
				}
			}
		}
		/// <summary>Collection of branch elements.</summary>
		private readonly ObservableCollection<BranchElement> branchElements_ =
			new ObservableCollection<BranchElement>();


		/// <summary>Returns the parent of this element.</summary>
		private object parent_ = null;
		#endregion
	}


	/// <summary>
	/// Encapsulates an OR with branches issuing from an element.
	/// </summary>
	[Serializable]
	public sealed class OrElement : BranchElement, IXmlSerializable, IDeserializationCallback
	{
		#region Public members

		/// <summary>
		/// Creates an OR element with nBranches empty branches.
		/// </summary>
		/// <param name="nBranches">The number of empty branches to create.</param>
		internal OrElement(int nBranches)
		{
			branches_ = new ObservableCollection<Branch>();

			branches_.CollectionChanged += Branches_CollectionChanged;

			for (int i = 0; i < nBranches; ++i)
			{
				branches_.Add(new Branch());
			}
		}


		/// <summary> Creates two empty branches off a given breakpoint.</summary>
		public OrElement() : this(2)
		{}

		/// <summary> Returns a collection of Branch elements.</summary>
		/// <returns>The  collection of elements.</returns>
		/// <status>implemented</status>
		/// <validation>none</validation>
		public ObservableCollection<Branch> Branches
		{
			get { return branches_; }
		}

		/// <summary>
		/// An OR element conducts if any of its branches conduct.
		/// </summary>

		public override bool Conducts
		{
			get
			{
				foreach (Branch branch in branches_)
				{
					if (branch.Conducts)
					    return true;
				}

				return false;
			}
		}

		/// <summary>
		/// Makes a deep copy of an OR element.
		/// </summary>
		public override BranchElement Clone()

		{
			OrElement newElement = new OrElement();

			// The default constructor adds two empty branches, which are removed so the copy has
			// exactly the source's branches.
			newElement.Branches.Clear();

			foreach (Branch branch in Branches)
			    newElement.Branches.Add(branch.Clone());

			return newElement;
		}

		#endregion

		#region IXmlSerializable implementation


		/// <summary>Required by IXmlSerializable.</summary>
		XmlSchema IXmlSerializable.GetSchema() { return null; }


		/// <summary>
		/// Reads the state of the element from XML.
		/// </summary>
		/// <param name="reader">An XmlReader that contains the dump of this object.</param>
		void IXmlSerializable.ReadXml(XmlReader reader)
		{
			reader.ReadStartElement();

			while (reader.NodeType == XmlNodeType.Element)
			{
				Branch b = new Branch();
				Branches.Add(b);
				b.ReadXml(reader);
			}

			reader.ReadEndElement();
		}


		/// <summary>
		/// Writes the state of the element from XML.
		/// </summary>
		/// <param name="writer">An XmlWriter that will receive a dump of this object.</param>
		void IXmlSerializable.WriteXml(XmlWriter writer)
		{
			foreach (Branch branch in Branches)
			{
				writer.WriteStartElement("branch");
				branch.WriteXml(writer);
				writer.WriteEndElement();
			}
		}
		#endregion

		#region Private members

		/// <summary>Points the branches at this OR and raises the change events.</summary>
		private void Branches_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (e.Action == NotifyCollectionChangedAction.Add)
			{
				// Every branch is reparented on any add, not only the new ones; that gives
				// the same result because all of them belong to this OR.
				foreach (Branch branch in branches_)
				    branch.Parent = this;
			}
			OnLadderChanged();
			OnPropertyChanged("Branches");
			OnPropertyChanged("Conducts");
		}


		/// <summary>Required by IDeserializationCallback.</summary>
		/// <param name="sender">Object calling callback.</param>
		void IDeserializationCallback.OnDeserialization(object sender)
		{
			// The handler wiring is not serialized, so it is restored here as in the constructor.
			branches_.CollectionChanged += Branches_CollectionChanged;
		}

		/// <summary>
        /// The branches that are off this element.
        /// </summary>
        private readonly ObservableCollection<Branch> branches_;
		#endregion

	}


	/// <summary>
	/// A contact class that has a name.
	/// </summary>
	[Serializable]
	public sealed class NamedContact : Contact, IXmlSerializable
	{
		#region Public members

		/// <summary>
		/// Creates an unset contact.
		/// </summary>
		public NamedContact(bool inverted) : base(inverted)
		{
			namedContactType_ = NamedContactType.Unassigned;
		}


		/// <summary>
		/// Creates a new NamedContact.
		/// </summary>
		public NamedContact() : this(false)
		{}


		/// <summary>
		/// Creates a contact connected to a given detector.
		/// </summary>
		/// <param name="detector">The detector to connect to.</param>
		public NamedContact(Detector detector)
		{
			detector_ = detector;
			namedContactType_ = NamedContactType.Detector;
		}


		/// <summary>
		/// Creates a contact connected to a coil.
		/// </summary>
		/// <param name="coil">The coil to connect to.</param>
		public NamedContact(Coil coil)
		{
			coil_ = coil;
			namedContactType_ = NamedContactType.Coil;
		}


		/// <summary>
		/// The name of the contact.
		/// </summary>

		public override string Name
		{
			get
			{
				// A name read from XML wins over the live detector until the Detector setter
				// clears it, so the contact shows its saved name before ResolveContacts links the
				// detector.
				if (!string.IsNullOrEmpty(deserializedDetectorName_))
				    return deserializedDetectorName_;
				else if (detector_ != null)
				    return detector_.Name;
				else if (coil_ != null)
				    return coil_.Name;
				else if (namedContactType_ == NamedContactType.Input)
				    return Ladder.Document == null ? Properties.Resources.InputName : Ladder.Document.InputName(inputIndex_);
				else
				    return "?";
			}
		}


		/// <summary>Detector associated with an input.</summary>
		/// <value>Connects to a detector.</value>
		/// <status>implemented</status>
		/// <validation>none</validation>
		public Detector Detector
		{
			get
			{
				return detector_;
			}

			set
			{
				// Setting a detector clears any coil and input, so the contact always has one
				// kind, and a null value makes it unassigned, also when a loaded name found no
				// detector.
				if (value != detector_ || (value == null && namedContactType_ == NamedContactType.Detector))
				{
					detector_ = value;
					coil_ = null;
					inputIndex_ = -1;
					namedContactType_ = detector_ == null ?
						NamedContactType.Unassigned : NamedContactType.Detector;

					deserializedDetectorName_ = null;

					OnLadderChanged();
					OnPropertyChanged("Detector");
					OnPropertyChanged("Coil");
					OnPropertyChanged("NamedContactType");
					OnPropertyChanged("Conducts");
				}
			}
		}


		/// <summary>
		/// Dataflow coil associated with an input.
		/// </summary>

		public Coil Coil
		{
			get { return coil_; }

			set
			{
				// Setting a coil clears any detector and input; a null value makes the contact
				// unassigned, also when a loaded reference found no coil.
				if (value != coil_ || (value == null && namedContactType_ == NamedContactType.Coil))
				{
					coil_ = value;
					detector_ = null;
					inputIndex_ = -1;
					namedContactType_ = coil_ == null ?
						NamedContactType.Unassigned : NamedContactType.Coil;

					OnLadderChanged();
					OnPropertyChanged("Coil");
					OnPropertyChanged("Detector");
					OnPropertyChanged("NamedContactType");
					OnPropertyChanged("Conducts");
				}
			}
		}


		/// <summary>
		/// The contact determined by the type of the contact
		/// </summary>

		public override bool Conducts
		{
			get
			{
				switch (namedContactType_)
				{
				case NamedContactType.Detector:
					// XOR with Inverted flips the result for a normally closed contact: a passing
					// detector conducts unless the contact is inverted.
					return detector_.Pass ^ Inverted;

				case NamedContactType.Coil:
					// A coil contact conducts when the rung driving that coil conducts, so
					// evaluation recurses through the referenced rung; a rung whose branch refers
					// back to its own coil would recurse without end.
					return coil_.Rung.Conducts ^ Inverted;

				case NamedContactType.Input:
					// Each user input is one bit of LastUserInputState, selected by inputIndex_.
					// For example, a state of 5 (binary 101) sets inputs 0 and 2, so index 2
					// conducts and index 1 does not.
					bool isSet = ((Ladder.Document.LastUserInputState >> inputIndex_) & 1) != 0;
					return isSet ^ Inverted;

				// An unassigned contact carries no signal, so it conducts only when inverted.
				case NamedContactType.Unassigned:
					return Inverted;

				default:
					return false;
				}
			}
		}


		/// <summary>
		/// Makes a copy of this one.
		/// </summary>
		/// <returns>The copy.</returns>

		public override BranchElement Clone()
		{
			// The copy shares the detector and coil objects with the original and is not in any
			// branch until it is added to one.
			NamedContact clone = new NamedContact();
			clone.namedContactType_ = namedContactType_;
			clone.coil_ = coil_;
			clone.detector_ = detector_;
			clone.Inverted = Inverted;
			clone.inputIndex_ = inputIndex_;
			return clone;
		}


		/// <summary>
		/// Retrieves the name type of this contact.
		/// </summary>
		public NamedContactType NamedContactType
		{
			get { return namedContactType_; }
		}


		/// <summary>
		/// Retrieves the number of the input associated with this
		/// contact.
		/// </summary>
		public int InputIndex
		{
			get { return inputIndex_; }
		}


		/// <summary>
		/// Assigns this contact to an input.
		/// </summary>
		/// <param name="input">The input to assign.</param>
		public void SetAsInput(Input input)
		{
			// Reassigning the same input does nothing and raises no event.
			if (namedContactType_ == NamedContactType.Input && inputIndex_ == input.ID)
			    return;

			inputIndex_ = input.ID;

			// Switching kinds clears the detector and coil so only one target is set at a time.
			if (namedContactType_ != NamedContactType.Input)
			{
				namedContactType_ = NamedContactType.Input;
				coil_ = null;
				detector_ = null;
				OnPropertyChanged("NamedContactType");
				OnPropertyChanged("Coil");
				OnPropertyChanged("Detector");
				OnPropertyChanged("Conducts");
			}

			OnLadderChanged();
		}
		#endregion

		#region IXmlSerializable implementation


		/// <summary>Required by IXmlSerializable.</summary>
		XmlSchema IXmlSerializable.GetSchema() { return null; }


		/// <summary>
		/// The type attribute must be read before ReadStartElement moves the reader past the
		/// element. Any type other than the three listed is read as an input contact, matching the
		/// InputContact value WriteXml uses for its last case.
		/// </summary>
		void IXmlSerializable.ReadXml(XmlReader reader)
		{
			string type = reader.GetAttribute("type");
			if (type == "DetectorContact")
			    namedContactType_ = NamedContactType.Detector;
			else if (type == "CoilContact")
			    namedContactType_ = NamedContactType.Coil;
			else if (type == "UnassignedContact")
			    namedContactType_ = NamedContactType.Unassigned;
			else
			    namedContactType_ = NamedContactType.Input;

			reader.ReadStartElement();

			// The child elements must come in the order WriteXml writes them: the payload first
			// (index, coil or name), then inverted. An unassigned contact has no payload element.
			if (namedContactType_ == NamedContactType.Input)
			{
				inputIndex_ = reader.ReadElementContentAsInt();
			}
			else if (namedContactType_ == NamedContactType.Coil)
			{
				// The coil is kept as a reference by type and name because the target rung may not
				// be loaded yet; ResolveContacts turns it into a Coil later.
				coilRef_ = new CoilReference();
				((IXmlSerializable) coilRef_).ReadXml(reader);
			}
			else if (namedContactType_ != NamedContactType.Unassigned)
			{
				// Only the name is stored here; ResolveContacts looks the detector up by name once
				// the document is available.
				deserializedDetectorName_ = reader.ReadElementContentAsString();
			}

			Inverted = reader.ReadElementContentAsBoolean();

			reader.ReadEndElement();
		}


		void IXmlSerializable.WriteXml(XmlWriter writer)
		{
			if (detector_ != null)
			{
				writer.WriteElementString("name", detector_.Name);
			}
			else if (coil_ != null)
			{
				CoilReference coilRef = new CoilReference(coil_);
				writer.WriteStartElement("coil");
				((IXmlSerializable) coilRef).WriteXml(writer);
				writer.WriteEndElement();
			}
			else if (NamedContactType == NamedContactType.Input)
			{
				writer.WriteElementString("index", inputIndex_.ToString());
			}

			writer.WriteStartElement("inverted");
			writer.WriteValue(Inverted);
			writer.WriteEndElement();
		}
		#endregion

		#region Private members

		/// <summary>What kind of NamedContact this is.</summary>
		private NamedContactType namedContactType_;


		/// <summary>Input index associated with this NamedContact.</summary>
		private int inputIndex_;


		/// <summary>Reference to an output coil.</summary>
		internal CoilReference coilRef_;


		/// <summary>Detector associated with this NamedContact.</summary>
		private Detector detector_ = null;


		/// <summary>Coil associated with this NamedContact.</summary>
		private Coil coil_ = null;


		/// <summary>Name of the detector if deserialized.</summary>
		private string deserializedDetectorName_;
		#endregion

	}


	/// <summary>
	/// A contact triggered by an external trigger.
	/// </summary>
	[Serializable]
	public sealed class ExternalTriggerContact : Contact
	{
		#region Public members

		/// <summary>
		/// Name of the contact.
		/// </summary>
		public override string Name
		{
			get { return Cognex.CheckMate.Properties.Resources.ExternalTriggerContactName; }
		}


		/// <summary>
		/// Always conducts.
		/// </summary>
		public override bool Conducts
		{
			get { return true; }
		}


		/// <summary>
		/// Creates a node identical to this one.
		/// </summary>
		/// <returns>The copy.</returns>
		public override BranchElement Clone()
		{
			return new ExternalTriggerContact();
		}
		#endregion
	}


	/// <summary>Reference to an output coil.</summary>
	[Serializable]
	internal sealed class CoilReference : IXmlSerializable
	{
		#region Internal members

		/// <summary>Creates a reference to a coil or a built-in.</summary>
		/// <param name="coil">The coil to reference.</param>
		public CoilReference(Coil coil)
		{
			if (coil == null)
			{
				outputCoilType_ = OutputCoilType.None;
			}
			else if (coil.Rung == coil.Ladder.Document.AllPassRung)
			{
				outputCoilType_ = OutputCoilType.AllPass;
			}
			else if (coil.Rung == coil.Ladder.Document.AnyFailRung)
			{
				outputCoilType_ = OutputCoilType.AnyFail;
			}
			else if (coil.Rung == coil.Ladder.Document.PartDetectRung)
			{
				outputCoilType_ = OutputCoilType.PartDetect;
			}
			else
			{
				outputCoilType_ = OutputCoilType.UserCoil;
				name_ = coil.Name;
			}
		}


		/// <summary>Creates an empty output coil type.</summary>
		public CoilReference()
		{}


		/// <summary>Converts a reference to a built in or user output coil.</summary>
		/// <param name="ladder">The ladder to search.</param>
		/// <returns>The output coil, <c>null</c> if not found.</returns>
		public Coil ToCoil(Ladder ladder)
		{
			if (OutputCoilType == OutputCoilType.None)
			    return null;

			if (OutputCoilType == OutputCoilType.AllPass)
			    return ladder.Document.AllPassRung.Coil;

			if (OutputCoilType == OutputCoilType.AnyFail)
			    return ladder.Document.AnyFailRung.Coil;

			if (OutputCoilType == OutputCoilType.PartDetect)
			    return ladder.Document.PartDetectRung.Coil;

			// User coils are found by name, so renaming a coil after saving breaks the link, and
			// the result is null when no rung's coil has that name.
			return ladder.FindCoil(Name);
		}


		/// <summary>
		/// Retrieves the type of the referenced coil.
		/// </summary>
		public OutputCoilType OutputCoilType
		{
			get { return outputCoilType_; }
		}


		/// <summary>
		/// Retrieves the name of the output coil to which we're referring.
		/// </summary>
		public string Name
		{
			get { return name_; }
		}
		#endregion

		#region IXmlSerializable implementation


		/// <summary>Required by IXmlSerializable.</summary>
		XmlSchema IXmlSerializable.GetSchema() { return null; }


		void IXmlSerializable.ReadXml(XmlReader reader)
		{
			reader.ReadStartElement();
			// Enum.Parse throws when the stored type is not an OutputCoilType name.
			outputCoilType_ = (OutputCoilType) Enum.Parse(typeof(OutputCoilType), reader.ReadElementContentAsString());
			name_ = reader.ReadElementContentAsString();
			reader.ReadEndElement();
		}


		void IXmlSerializable.WriteXml(XmlWriter writer)
		{
			writer.WriteElementString("type", outputCoilType_.ToString());
			writer.WriteElementString("name", name_);
		}
		#endregion

		#region Private members

		/// <summary>The type of output coil.</summary>
		private OutputCoilType outputCoilType_;


		/// <summary>The name of the output coil, if any.</summary>
		private string name_;
		#endregion
	}


	/// <summary>Coded value to transfer with a user Output message.</summary>
	internal sealed class OutputSignal : Utilities.XmlSerializable
	{
		/// <summary>What kind of output signal this is.</summary>
		public OutputSignalType type;

		/// <summary>If it's a coil, store the coil here.</summary>
		public CoilReference coil = new CoilReference();

		/// <summary>Creates an empty output signal.</summary>
		public OutputSignal()
		{}


		/// <summary>Creates an output signal based on a built-in type.</summary>
		/// <param name="type">The type of output signal to encapsulate.</param>
		public OutputSignal(OutputSignalType type)
		{
			this.type = type;
		}


		/// <summary>Creates an output signal based on a user output coil.</summary>
		/// <param name="coil">The output coil to encapsulate.</param>
		public OutputSignal(Coil coil)
		{
			type = OutputSignalType.OutputCoil;
			this.coil = new CoilReference(coil);
		}
	}


	/// <summary>Lightweight class to associate input names and numbers in
	/// a pleasant way.</summary>
	public class Input
	{
		#region Public members

		/// <summary>
		/// Names the input.
		/// </summary>

		public string Name
		{
			get { return name_; }
		}


		/// <summary>
		/// Gives the input number.
		/// </summary>

		public int ID
		{
			get { return ID_; }
		}


		/// <summary>
		/// This will be the name of the input, for use in the combo box.
		/// </summary>
		/// <returns>The name of the input.</returns>

		public override string ToString()
		{
			return name_;
		}
		#endregion


		#region Private members

		/// <summary>
		/// Creates an association between an input number and name.
		/// </summary>
		/// <param name="ID">The input number.</param>
		/// <param name="name">The input name.</param>
		public Input(int ID, string name)
		{
			ID_ = ID;
			name_ = name;
		}


		/// <summary>
		/// Name of the input.
		/// </summary>
		private string name_;


		/// <summary>
		/// ID of the input.
		/// </summary>
		private int ID_;
		#endregion
	}
}
