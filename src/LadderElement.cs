using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Cognex.CheckMate
{
	/// <summary>
	/// Base of every part of a ladder: it conducts or not, and belongs to a ladder.
	/// </summary>
	[Serializable]
	public abstract class LadderElement : INotifyPropertyChanged
	{
		/// <summary>Raised when a property of the element changes.</summary>
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>Whether power flows through this element.</summary>
		public abstract bool Conducts { get; }

		/// <summary>The ladder this element belongs to, <c>null</c> when detached.</summary>
		public abstract Ladder Ladder { get; }

		/// <summary>Raises PropertyChanged.</summary>
		/// <param name="propertyName">The name of the property that changed.</param>
		protected void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
			    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>Tells the owning ladder, if any, that this element changed.</summary>
		protected void OnLadderChanged()
		{
			Ladder ladder = Ladder;
			if (ladder != null)
			    ladder.OnLadderChanged(this);
		}
	}


	/// <summary>
	/// An element that sits in series inside a branch.
	/// </summary>
	[Serializable]
	public abstract class BranchElement : LadderElement
	{
		/// <summary>The branch holding this element.</summary>
		public Branch Branch
		{
			get { return branch_; }
			internal set { branch_ = value; }
		}

		/// <summary>The ladder of the owning branch.</summary>
		public override Ladder Ladder
		{
			get { return branch_ == null ? null : branch_.Ladder; }
		}

		/// <summary>Makes a detached copy of this element.</summary>
		/// <returns>The copy.</returns>
		public abstract BranchElement Clone();

		/// <summary>The branch holding this element.</summary>
		private Branch branch_;
	}


	/// <summary>
	/// A contact: conducts on its condition, or on its negation when inverted.
	/// </summary>
	[Serializable]
	public abstract class Contact : BranchElement
	{
		/// <summary>Creates a normally open contact.</summary>
		protected Contact()
		{}


		/// <summary>Creates a contact.</summary>
		/// <param name="inverted"><c>true</c> for a normally closed contact.</param>
		protected Contact(bool inverted)
		{
			inverted_ = inverted;
		}


		/// <summary>Whether the contact is normally closed.</summary>
		public bool Inverted
		{
			get { return inverted_; }

			set
			{
				if (value != inverted_)
				{
					inverted_ = value;
					OnLadderChanged();
					OnPropertyChanged("Inverted");
					OnPropertyChanged("Conducts");
				}
			}
		}


		/// <summary>The name shown for the contact.</summary>
		public abstract string Name { get; }

		/// <summary>Whether the contact is normally closed.</summary>
		private bool inverted_;
	}


	/// <summary>
	/// The output coil at the end of a rung: energised when its rung conducts.
	/// </summary>
	[Serializable]
	public class Coil : LadderElement
	{
		/// <summary>Creates a coil with an empty name.</summary>
		public Coil() : this(string.Empty)
		{}


		/// <summary>Creates a named coil.</summary>
		/// <param name="name">The coil name.</param>
		public Coil(string name)
		{
			name_ = name;
			identifier_ = Guid.NewGuid();
		}


		/// <summary>The coil name, unique in a ladder.</summary>
		public virtual string Name
		{
			get { return name_; }

			set
			{
				if (value != name_)
				{
					name_ = value;
					// The coil itself is the sender, so the document re-sends every setting
					// that refers to it by name.
					Ladder ladder = Ladder;
					if (ladder != null)
					    ladder.OnLadderChanged(this);
					OnPropertyChanged("Name");
				}
			}
		}


		/// <summary>Identifies the coil independently of its name.</summary>
		public Guid Identifier
		{
			get { return identifier_; }
		}


		/// <summary>The rung this coil ends.</summary>
		public Rung Rung
		{
			get { return rung_; }
			internal set { rung_ = value; }
		}


		/// <summary>The ladder of the rung.</summary>
		public override Ladder Ladder
		{
			get { return rung_ == null ? null : rung_.Ladder; }
		}


		/// <summary>The coil is energised when its rung conducts.</summary>
		public override bool Conducts
		{
			get { return rung_ != null && rung_.Conducts; }
		}


		/// <summary>The coil name, as shown in lists.</summary>
		public override string ToString()
		{
			return Name;
		}

		/// <summary>The coil name.</summary>
		private string name_;

		/// <summary>The coil identifier.</summary>
		private readonly Guid identifier_;

		/// <summary>The rung this coil ends.</summary>
		private Rung rung_;
	}


	/// <summary>
	/// A rung: a branch of contacts driving one coil, with an optional comment.
	/// </summary>
	[Serializable]
	public class Rung : LadderElement, IXmlSerializable
	{
		/// <summary>Creates an editable rung whose coil has no name yet.</summary>
		public Rung() : this(new Coil(), false)
		{}


		/// <summary>Creates an editable rung with a named coil.</summary>
		/// <param name="coilName">The coil name.</param>
		public Rung(string coilName) : this(new Coil(coilName), false)
		{}


		/// <summary>Creates a rung ending in the given coil.</summary>
		/// <param name="coil">The coil of the rung.</param>
		/// <param name="readOnly"><c>true</c> for a built-in rung that cannot be edited.</param>
		public Rung(Coil coil, bool readOnly)
		{
			coil_ = coil;
			coil_.Rung = this;
			readOnly_ = readOnly;
			branch_ = new Branch();
			branch_.Parent = this;
		}


		/// <summary>The coil the rung drives.</summary>
		public Coil Coil
		{
			get { return coil_; }
		}


		/// <summary>The contacts of the rung.</summary>
		public Branch Branch
		{
			get { return branch_; }
		}


		/// <summary>Whether the rung is built in and cannot be edited.</summary>
		public bool ReadOnly
		{
			get { return readOnly_; }
			set { readOnly_ = value; }
		}


		/// <summary>The rung comment, <c>null</c> if none.</summary>
		public virtual string Comment
		{
			get { return comment_; }

			set
			{
				if (value != comment_)
				{
					comment_ = value;
					OnLadderChanged();
					OnPropertyChanged("Comment");
				}
			}
		}


		/// <summary>The ladder holding this rung.</summary>
		public override Ladder Ladder
		{
			get { return ladder_; }
		}


		/// <summary>A rung conducts when its branch does.</summary>
		public override bool Conducts
		{
			get { return branch_.Conducts; }
		}


		/// <summary>Makes a plain, detached copy of the rung with a copy of its branch.</summary>
		/// <returns>The copy.</returns>
		public Rung Clone()
		{
			Rung clone = new Rung(Coil.Name);
			clone.readOnly_ = ReadOnly;
			clone.comment_ = Comment;
			foreach (BranchElement element in branch_.BranchElements)
			    clone.branch_.BranchElements.Add(element.Clone());
			return clone;
		}


		/// <summary>Attaches the rung to a ladder.</summary>
		/// <param name="ladder">The ladder.</param>
		internal void SetLadder(Ladder ladder)
		{
			ladder_ = ladder;
		}


		/// <summary>Required by IXmlSerializable.</summary>
		XmlSchema IXmlSerializable.GetSchema() { return null; }


		/// <summary>Reads the rung, its own element included.</summary>
		/// <param name="reader">The reader, on the rung element.</param>
		void IXmlSerializable.ReadXml(XmlReader reader)
		{
			reader.ReadStartElement();
			coil_.Name = reader.ReadElementContentAsString();
			if (reader.IsStartElement("comment"))
			    comment_ = reader.ReadElementContentAsString();
			branch_.ReadXml(reader);
			reader.ReadEndElement();
		}


		/// <summary>Writes the content of the rung.</summary>
		/// <param name="writer">The writer, inside the rung element.</param>
		void IXmlSerializable.WriteXml(XmlWriter writer)
		{
			writer.WriteElementString("coil", Coil.Name);
			if (Comment != null)
			    writer.WriteElementString("comment", Comment);
			writer.WriteStartElement("branch");
			branch_.WriteXml(writer);
			writer.WriteFullEndElement();
		}

		/// <summary>The coil of the rung.</summary>
		private readonly Coil coil_;

		/// <summary>The contacts of the rung.</summary>
		private readonly Branch branch_;

		/// <summary>Whether the rung is built in.</summary>
		private bool readOnly_;

		/// <summary>The rung comment.</summary>
		private string comment_;

		/// <summary>The ladder holding the rung.</summary>
		private Ladder ladder_;
	}
}
