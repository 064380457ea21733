/*
 * Holds immutable property sets for a virtual card view: a card-details value that is either an
 * Unauthorized variant (a retrieve button and a narration phrase) or an Authorized variant (four
 * digit groups, holder name, expiry date and verification code with their labels, a copy button
 * and two narration phrases), plus a separate request-details record. Each constructor passes its
 * arguments through Argv, stores the results in readonly fields and exposes them through
 * getter-only properties. Equality, hashing, ToString, copying and Deconstruct are written out
 * member by member so they agree with one another. Nothing changes after construction, so a copy
 * is a field-for-field clone.
 */
using System;
using System.Collections.Generic;
using Components.Core.Features.Shared;
using Prirotra;
using System.Text;
using System.Runtime.CompilerServices;

namespace Components.Core.Features.VirtualCards.PropsObjects {
	/// <summary>
	/// Abstract root of the two card-details variants. Equality is layered: the base compares only
	/// EqualityContract, and each variant adds its own fields on top, so instances of different
	/// variants are never equal.
	/// </summary>
	public abstract class CardDetailsProps : IEquatable<CardDetailsProps> {
		/// <summary>
		/// Returns a copy of the concrete variant. Each variant overrides it with its own return
		/// type and builds the copy through its private copy constructor, so a caller holding a
		/// CardDetailsProps still gets the right subtype back.
		/// </summary>
		public abstract CardDetailsProps with();

		/// <summary>
		/// Identifies the runtime variant for equality. Each subclass overrides it with its own
		/// type, and both Equals and GetHashCode fold it in.
		/// </summary>
		protected virtual Type EqualityContract => typeof(CardDetailsProps);

		/// <summary>
		/// Private, so only this class and its nested types can reach it; the variants chain to the
		/// protected copy constructor instead.
		/// </summary>
		private CardDetailsProps() {
		}

		/// <summary>
		/// Gives "CardDetailsProps { }" when PrintMembers writes nothing, because " { " already
		/// ends in a space; both variants override this with their own type name.
		/// </summary>
		public override string ToString() {
			StringBuilder builder = new StringBuilder();
			builder.Append("CardDetailsProps");
			builder.Append(" { ");
			if (PrintMembers(builder)) {
				builder.Append(' ');
			}
			builder.Append('}');
			return builder.ToString();
		}

		/// <summary>
		/// The return value tells whether anything was written. It is false here, so the variant
		/// overrides begin their list without a leading comma.
		/// </summary>
		protected virtual bool PrintMembers(StringBuilder builder) {
			return false;
		}

		public static bool operator !=(CardDetailsProps left, CardDetailsProps right) {
			return !(left == right);
		}

		/// <summary>
		/// The reference check settles both-null (true) and same-instance cases. Otherwise a null
		/// left gives false, and a non-null left dispatches to the virtual Equals, so the variant's
		/// field comparison decides.
		/// </summary>
		public static bool operator ==(CardDetailsProps left, CardDetailsProps right) {
			return (object)left == right || ((object)left != null && left.Equals(right));
		}

		/// <summary>
		/// Hashes only the variant type; each variant starts its combined hash from this value.
		/// </summary>
		public override int GetHashCode() {
			return EqualityComparer<Type>.Default.GetHashCode(EqualityContract);
		}

		public override bool Equals(
			object obj) {
			return Equals(obj as CardDetailsProps);
		}

		/// <summary>
		/// True for the same reference, or for a non-null other of exactly the same variant type.
		/// Field comparison is left to the variants, which call this first.
		/// </summary>
		public virtual bool Equals(CardDetailsProps other) {
			return (object)this == other || ((object)other != null
			&& EqualityContract == other.EqualityContract);
		}

		/// <summary>
		/// Copies nothing because the base holds no fields; variant copy constructors chain to it.
		/// </summary>
		protected CardDetailsProps(CardDetailsProps original) {
		}

		/// <summary>
		/// Variant with only a retrieve button and a narration phrase for the blurred card; it
		/// carries none of the card fields.
		/// </summary>
		public sealed class Unauthorized
				: CardDetailsProps,
					IEquatable<Unauthorized> {
			private readonly ButtonProps.Visible __RetrieveButton;
			private readonly string __BlurredCardNarrationPhrase;
			/// <summary>
			/// Both arguments go through Argv before being stored. The phrase uses NotNullOrEmpty
			/// rather than NotNull, so its rule differs from the button's.
			/// </summary>
			public Unauthorized(
				ButtonProps.Visible RetrieveButton,
				string BlurredCardNarrationPhrase) {
				__RetrieveButton = Argv.NotNull(RetrieveButton, nameof(RetrieveButton));
				__BlurredCardNarrationPhrase = Argv.NotNullOrEmpty(BlurredCardNarrationPhrase, nameof(BlurredCardNarrationPhrase));

			}

			/// <summary>
			/// Returning this type makes the base Equals reject any object that is not exactly
			/// Unauthorized.
			/// </summary>
			protected override Type EqualityContract => typeof(Unauthorized);

			public ButtonProps.Visible RetrieveButton {
				get { return this.__RetrieveButton; }
			}
			public string BlurredCardNarrationPhrase {
				get { return this.__BlurredCardNarrationPhrase; }
			}

			public override string ToString() {
				StringBuilder builder = new StringBuilder();
				builder.Append("Unauthorized");
				builder.Append(" { ");
				if (PrintMembers(builder)) {
					builder.Append(' ');
				}
				builder.Append('}');
				return builder.ToString();
			}

			/// <summary>
			/// The base writes nothing and returns false, so no comma is prepended. For example,
			/// the output is "Unauthorized { RetrieveButton = b, BlurredCardNarrationPhrase = p }",
			/// where b is the button's own ToString text.
			/// </summary>
			protected override bool PrintMembers(StringBuilder builder) {
				if (base.PrintMembers(builder)) {
					builder.Append(", ");
				}
				builder.Append("RetrieveButton = ");
				builder.Append((object)this.RetrieveButton);
				builder.Append(", BlurredCardNarrationPhrase = ");
				builder.Append((object)this.BlurredCardNarrationPhrase);
				return true;
			}

			public static bool operator !=(Unauthorized left, Unauthorized right) {
				return !(left == right);
			}

			public static bool operator ==(Unauthorized left, Unauthorized right) {
				return (object)left == right || ((object)left != null && left.Equals(right));
			}

			/// <summary>
			/// Folds in the base hash (the variant type), then each field in declaration order as h
			/// = h * -1521134295 + fieldHash, with int overflow wrapping in an unchecked context.
			/// For example, with base 3, button 5 and phrase 7, the result is (3*k+5)*k+7. This
			/// uses the same fields and comparers as Equals(Unauthorized), so a new field must be
			/// added to both.
			/// </summary>
			public override int GetHashCode() {
				return ((base.GetHashCode() * -1521134295
				+ EqualityComparer<ButtonProps.Visible>.Default.GetHashCode(__RetrieveButton)) * -1521134295
				+ EqualityComparer<string>.Default.GetHashCode(__BlurredCardNarrationPhrase));
			}

			public override bool Equals(
				object obj) {
				return Equals(obj as Unauthorized);
			}

			/// <summary>
			/// Sealed so that the typed Equals always decides. It goes through Equals(object),
			/// whose "as" cast turns an Authorized or a null into null, which then yields false.
			/// </summary>
			public sealed override bool Equals(
				CardDetailsProps other) {
				return Equals((object)other);
			}

			/// <summary>
			/// The same reference short-circuits to true. base.Equals returns false for a null
			/// other before any of other's fields are read, and it also checks the exact type. The
			/// fields are then compared with the default comparers, which makes the string
			/// comparison ordinal.
			/// </summary>
			public bool Equals(Unauthorized other) {
				return (object)this == other || (base.Equals((CardDetailsProps)other)
				&& EqualityComparer<ButtonProps.Visible>.Default.Equals(__RetrieveButton, other.__RetrieveButton)
				&& EqualityComparer<string>.Default.Equals(__BlurredCardNarrationPhrase, other.__BlurredCardNarrationPhrase));
			}

			/// <summary>
			/// Covariant override of the base with(). The copy shares the same field references,
			/// which is enough because every field is readonly.
			/// </summary>
			public override Unauthorized with() {
				return new Unauthorized(this);
			}

			/// <summary>
			/// Copies the fields straight from original without rerunning the Argv checks, taking
			/// the values an existing instance already holds.
			/// </summary>
			private Unauthorized(Unauthorized original)
					: base((CardDetailsProps)original) {
				__RetrieveButton = original.__RetrieveButton;
				__BlurredCardNarrationPhrase = original.__BlurredCardNarrationPhrase;

			}

			/// <summary>
			/// Outputs come in constructor parameter order, so var (button, phrase) = props mirrors
			/// new Unauthorized(button, phrase).
			/// </summary>
			public void Deconstruct(out ButtonProps.Visible RetrieveButton, out string BlurredCardNarrationPhrase) {
				RetrieveButton = this.RetrieveButton;
				BlurredCardNarrationPhrase = this.BlurredCardNarrationPhrase;

			}
		}

		/// <summary>
		/// Variant carrying the visible card data: four digit groups, holder name, expiry date and
		/// verification code, each value paired with its label where one exists, plus a copy button
		/// and two narration phrases.
		/// </summary>
		public sealed class Authorized
				: CardDetailsProps,
					IEquatable<Authorized> {
			private readonly string __DigitGroupOne;
			private readonly string __DigitGroupTwo;
			private readonly string __DigitGroupThree;
			private readonly string __DigitGroupFour;
			private readonly string __CardHolderNameLabel;
			private readonly string __CardHolderName;
			private readonly string __ExpiryDateLabel;
			private readonly string __ExpiryDate;
			private readonly string __VerificationCodeLabel;
			private readonly string __VerificationCode;
			private readonly ButtonProps.Visible __CopyButton;
			private readonly string __AndroidPagerNarrationPhrase;
			private readonly string __CaldezaLogoNarrationPhrase;
			/// <summary>
			/// Each argument passes through Argv.NotNull in parameter order. Unlike the
			/// Unauthorized phrase, none of these use NotNullOrEmpty.
			/// </summary>
			public Authorized(
				string DigitGroupOne,
				string DigitGroupTwo,
				string DigitGroupThree,
				string DigitGroupFour,
				string CardHolderNameLabel,
				string CardHolderName,
				string ExpiryDateLabel,
				string ExpiryDate,
				string VerificationCodeLabel,
				string VerificationCode,
				ButtonProps.Visible CopyButton,
				string AndroidPagerNarrationPhrase,
				string CaldezaLogoNarrationPhrase) {
				__DigitGroupOne = Argv.NotNull(DigitGroupOne, nameof(DigitGroupOne));
				__DigitGroupTwo = Argv.NotNull(DigitGroupTwo, nameof(DigitGroupTwo));
				__DigitGroupThree = Argv.NotNull(DigitGroupThree, nameof(DigitGroupThree));
				__DigitGroupFour = Argv.NotNull(DigitGroupFour, nameof(DigitGroupFour));
				__CardHolderNameLabel = Argv.NotNull(CardHolderNameLabel, nameof(CardHolderNameLabel));
				__CardHolderName = Argv.NotNull(CardHolderName, nameof(CardHolderName));
				__ExpiryDateLabel = Argv.NotNull(ExpiryDateLabel, nameof(ExpiryDateLabel));
				__ExpiryDate = Argv.NotNull(ExpiryDate, nameof(ExpiryDate));
				__VerificationCodeLabel = Argv.NotNull(VerificationCodeLabel, nameof(VerificationCodeLabel));
				__VerificationCode = Argv.NotNull(VerificationCode, nameof(VerificationCode));
				__CopyButton = Argv.NotNull(CopyButton, nameof(CopyButton));
				__AndroidPagerNarrationPhrase = Argv.NotNull(AndroidPagerNarrationPhrase, nameof(AndroidPagerNarrationPhrase));
				__CaldezaLogoNarrationPhrase = Argv.NotNull(CaldezaLogoNarrationPhrase, nameof(CaldezaLogoNarrationPhrase));

			}

			/// <summary>
			/// Makes the base type check reject anything that is not exactly Authorized, including
			/// an Unauthorized instance.
			/// </summary>
			protected override Type EqualityContract => typeof(Authorized);

			public string DigitGroupOne {
				get { return this.__DigitGroupOne; }
			}
			public string DigitGroupTwo {
				get { return this.__DigitGroupTwo; }
			}
			public string DigitGroupThree {
				get { return this.__DigitGroupThree; }
			}
			public string DigitGroupFour {
				get { return this.__DigitGroupFour; }
			}
			public string CardHolderNameLabel {
				get { return this.__CardHolderNameLabel; }
			}
			public string CardHolderName {
				get { return this.__CardHolderName; }
			}
			public string ExpiryDateLabel {
				get { return this.__ExpiryDateLabel; }
			}
			public string ExpiryDate {
				get { return this.__ExpiryDate; }
			}
			public string VerificationCodeLabel {
				get { return this.__VerificationCodeLabel; }
			}
			public string VerificationCode {
				get { return this.__VerificationCode; }
			}
			public ButtonProps.Visible CopyButton {
				get { return this.__CopyButton; }
			}
			public string AndroidPagerNarrationPhrase {
				get { return this.__AndroidPagerNarrationPhrase; }
			}
			public string CaldezaLogoNarrationPhrase {
				get { return this.__CaldezaLogoNarrationPhrase; }
			}

			public override string ToString() {
				StringBuilder builder = new StringBuilder();
				builder.Append("Authorized");
				builder.Append(" { ");
				if (PrintMembers(builder)) {
					builder.Append(' ');
				}
				builder.Append('}');
				return builder.ToString();
			}

			/// <summary>
			/// Writes all thirteen members in declaration order, including the digit groups and the
			/// verification code, so the ToString text holds every field as it was given.
			/// </summary>
			protected override bool PrintMembers(StringBuilder builder) {
				if (base.PrintMembers(builder)) {
					builder.Append(", ");
				}
				builder.Append("DigitGroupOne = ");
				builder.Append((object)this.DigitGroupOne);
				builder.Append(", DigitGroupTwo = ");
				builder.Append((object)this.DigitGroupTwo);
				builder.Append(", DigitGroupThree = ");
				builder.Append((object)this.DigitGroupThree);
				builder.Append(", DigitGroupFour = ");
				builder.Append((object)this.DigitGroupFour);
				builder.Append(", CardHolderNameLabel = ");
				builder.Append((object)this.CardHolderNameLabel);
				builder.Append(", CardHolderName = ");
				builder.Append((object)this.CardHolderName);
				builder.Append(", ExpiryDateLabel = ");
				builder.Append((object)this.ExpiryDateLabel);
				builder.Append(", ExpiryDate = ");
				builder.Append((object)this.ExpiryDate);
				builder.Append(", VerificationCodeLabel = ");
				builder.Append((object)this.VerificationCodeLabel);
				builder.Append(", VerificationCode = ");
				builder.Append((object)this.VerificationCode);
				builder.Append(", CopyButton = ");
				builder.Append((object)this.CopyButton);
				builder.Append(", AndroidPagerNarrationPhrase = ");
				builder.Append((object)this.AndroidPagerNarrationPhrase);
				builder.Append(", CaldezaLogoNarrationPhrase = ");
				builder.Append((object)this.CaldezaLogoNarrationPhrase);
				return true;
			}

			public static bool operator !=(Authorized left, Authorized right) {
				return !(left == right);
			}

			public static bool operator ==(Authorized left, Authorized right) {
				return (object)left == right || ((object)left != null && left.Equals(right));
			}

			/// <summary>
			/// Same multiply-and-add fold as Unauthorized, over thirteen fields. It starts from the
			/// base hash (the variant type), then for each field in declaration order multiplies by
			/// -1521134295 and adds that field's hash. Because order matters, swapping two digit
			/// groups usually changes the result. This must stay in step with Equals(Authorized).
			/// </summary>
			public override int GetHashCode() {
				return (((((((((((((base.GetHashCode() * -1521134295
				+ EqualityComparer<string>.Default.GetHashCode(__DigitGroupOne)) * -1521134295
				+ EqualityComparer<string>.Default.GetHashCode(__DigitGroupTwo)) * -1521134295
				+ EqualityComparer<string>.Default.GetHashCode(__DigitGroupThree)) * -1521134295
				+ EqualityComparer<string>.Default.GetHashCode(__DigitGroupFour)) * -1521134295
				+ EqualityComparer<string>.Default.GetHashCode(__CardHolderNameLabel)) * -1521134295
				+ EqualityComparer<string>.Default.GetHashCode(__CardHolderName)) * -1521134295
				+ EqualityComparer<string>.Default.GetHashCode(__ExpiryDateLabel)) * -1521134295
				+ EqualityComparer<string>.Default.GetHashCode(__ExpiryDate)) * -1521134295
				+ EqualityComparer<string>.Default.GetHashCode(__VerificationCodeLabel)) * -1521134295
				+ EqualityComparer<string>.Default.GetHashCode(__VerificationCode)) * -1521134295
				+ EqualityComparer<ButtonProps.Visible>.Default.GetHashCode(__CopyButton)) * -1521134295
				+ EqualityComparer<string>.Default.GetHashCode(__AndroidPagerNarrationPhrase)) * -1521134295
				+ EqualityComparer<string>.Default.GetHashCode(__CaldezaLogoNarrationPhrase));
			}

			public override bool Equals(
				object obj) {
				return Equals(obj as Authorized);
			}

			/// <summary>
			/// Sealed. Routes through Equals(object), where the "as Authorized" cast turns the
			/// other variant or a null into null, and so into false.
			/// </summary>
			public sealed override bool Equals(
				CardDetailsProps other) {
				return Equals((object)other);
			}

			/// <summary>
			/// Fields are compared in the same order GetHashCode uses them, and &amp;&amp; stops at
			/// the first field that differs. Strings compare ordinally through the default
			/// comparer.
			/// </summary>
			public bool Equals(Authorized other) {
				return (object)this == other || (base.Equals((CardDetailsProps)other)
				&& EqualityComparer<string>.Default.Equals(__DigitGroupOne, other.__DigitGroupOne)
				&& EqualityComparer<string>.Default.Equals(__DigitGroupTwo, other.__DigitGroupTwo)
				&& EqualityComparer<string>.Default.Equals(__DigitGroupThree, other.__DigitGroupThree)
				&& EqualityComparer<string>.Default.Equals(__DigitGroupFour, other.__DigitGroupFour)
				&& EqualityComparer<string>.Default.Equals(__CardHolderNameLabel, other.__CardHolderNameLabel)
				&& EqualityComparer<string>.Default.Equals(__CardHolderName, other.__CardHolderName)
				&& EqualityComparer<string>.Default.Equals(__ExpiryDateLabel, other.__ExpiryDateLabel)
				&& EqualityComparer<string>.Default.Equals(__ExpiryDate, other.__ExpiryDate)
				&& EqualityComparer<string>.Default.Equals(__VerificationCodeLabel, other.__VerificationCodeLabel)
				&& EqualityComparer<string>.Default.Equals(__VerificationCode, other.__VerificationCode)
				&& EqualityComparer<ButtonProps.Visible>.Default.Equals(__CopyButton, other.__CopyButton)
				&& EqualityComparer<string>.Default.Equals(__AndroidPagerNarrationPhrase, other.__AndroidPagerNarrationPhrase)
				&& EqualityComparer<string>.Default.Equals(__CaldezaLogoNarrationPhrase, other.__CaldezaLogoNarrationPhrase));
			}

			/// <summary>
			/// Returns a field-for-field copy typed as Authorized, which compares equal to this
			/// instance.
			/// </summary>
			public override Authorized with() {
				return new Authorized(this);
			}

			/// <summary>
			/// Any field added to the class must also be copied here; otherwise with() would leave
			/// it unset and the copy would no longer equal its source.
			/// </summary>
			private Authorized(Authorized original)
					: base((CardDetailsProps)original) {
				__DigitGroupOne = original.__DigitGroupOne;
				__DigitGroupTwo = original.__DigitGroupTwo;
				__DigitGroupThree = original.__DigitGroupThree;
				__DigitGroupFour = original.__DigitGroupFour;
				__CardHolderNameLabel = original.__CardHolderNameLabel;
				__CardHolderName = original.__CardHolderName;
				__ExpiryDateLabel = original.__ExpiryDateLabel;
				__ExpiryDate = original.__ExpiryDate;
				__VerificationCodeLabel = original.__VerificationCodeLabel;
				__VerificationCode = original.__VerificationCode;
				__CopyButton = original.__CopyButton;
				__AndroidPagerNarrationPhrase = original.__AndroidPagerNarrationPhrase;
				__CaldezaLogoNarrationPhrase = original.__CaldezaLogoNarrationPhrase;

			}

			/// <summary>
			/// Thirteen outputs in the constructor's parameter order, so a positional pattern lines
			/// up with new Authorized(...) argument for argument.
			/// </summary>
			public void Deconstruct(out string DigitGroupOne, out string DigitGroupTwo, out string DigitGroupThree, out string DigitGroupFour, out string CardHolderNameLabel, out string CardHolderName, out string ExpiryDateLabel, out string ExpiryDate, out string VerificationCodeLabel, out string VerificationCode, out ButtonProps.Visible CopyButton, out string AndroidPagerNarrationPhrase, out string CaldezaLogoNarrationPhrase) {
				DigitGroupOne = this.DigitGroupOne;
				DigitGroupTwo = this.DigitGroupTwo;
				DigitGroupThree = this.DigitGroupThree;
				DigitGroupFour = this.DigitGroupFour;
				CardHolderNameLabel = this.CardHolderNameLabel;
				CardHolderName = this.CardHolderName;
				ExpiryDateLabel = this.ExpiryDateLabel;
				ExpiryDate = this.ExpiryDate;
				VerificationCodeLabel = this.VerificationCodeLabel;
				VerificationCode = this.VerificationCode;
				CopyButton = this.CopyButton;
				AndroidPagerNarrationPhrase = this.AndroidPagerNarrationPhrase;
				CaldezaLogoNarrationPhrase = this.CaldezaLogoNarrationPhrase;

			}
		}

	}

	/// <summary>
	/// A record whose equality, hashing, printing and copy members are declared by hand. As a
	/// record, it still gets ==, != and Equals(object) from the language, and these end in
	/// Equals(RequestDetailsProps) below; with-expressions go through the private copy constructor.
	/// </summary>
	public sealed record RequestDetailsProps {
		private readonly string __RequesterNameLabel;
		private readonly string __RequesterName;
		private readonly string __CreationDateLabel;
		private readonly string __CreationDate;
		private readonly string __Title;
		/// <summary>
		/// Title is the first parameter but is validated and stored last. Every argument goes
		/// through Argv.NotNullOrEmpty.
		/// </summary>
		public RequestDetailsProps(
			string Title,
			string RequesterNameLabel,
			string RequesterName,
			string CreationDateLabel,
			string CreationDate) {
			__RequesterNameLabel = Argv.NotNullOrEmpty(RequesterNameLabel, nameof(RequesterNameLabel));
			__RequesterName = Argv.NotNullOrEmpty(RequesterName, nameof(RequesterName));
			__CreationDateLabel = Argv.NotNullOrEmpty(CreationDateLabel, nameof(CreationDateLabel));
			__CreationDate = Argv.NotNullOrEmpty(CreationDate, nameof(CreationDate));
			__Title = Argv.NotNullOrEmpty(Title, nameof(Title));
		}


		/// <summary>
		/// Private because the record is sealed. It always yields this type, so the check in Equals
		/// holds for any two non-null instances, but the value is still folded into the hash.
		/// </summary>
		private System.Type EqualityContract => typeof(RequestDetailsProps);

		public string RequesterNameLabel {
			get { return this.__RequesterNameLabel; }
		}
		public string RequesterName {
			get { return this.__RequesterName; }
		}
		public string CreationDateLabel {
			get { return this.__CreationDateLabel; }
		}
		public string CreationDate {
			get { return this.__CreationDate; }
		}
		public string Title {
			get { return this.__Title; }
		}

		public override string ToString() {
			StringBuilder builder = new StringBuilder();
			builder.Append("RequestDetailsProps");
			builder.Append(" { ");
			if (PrintMembers(builder)) {
				builder.Append(' ');
			}
			builder.Append('}');
			return builder.ToString();
		}

		/// <summary>
		/// Lists the fields in storage order with Title last, even though Title comes first in the
		/// constructor and in Deconstruct. For example: "RequestDetailsProps { RequesterNameLabel =
		/// l, ..., Title = t }".
		/// </summary>
		private bool PrintMembers(StringBuilder builder) {
			// Throws InsufficientExecutionStackException when the stack is nearly exhausted, so
			// deeply nested printing fails with that exception instead of overflowing the stack.
			RuntimeHelpers.EnsureSufficientExecutionStack();
			builder.Append("RequesterNameLabel = ");
			builder.Append((object)this.RequesterNameLabel);
			builder.Append(", RequesterName = ");
			builder.Append((object)this.RequesterName);
			builder.Append(", CreationDateLabel = ");
			builder.Append((object)this.CreationDateLabel);
			builder.Append(", CreationDate = ");
			builder.Append((object)this.CreationDate);
			builder.Append(", Title = ");
			builder.Append((object)this.Title);
			return true;
		}

		/// <summary>
		/// Starts from the hash of the record's type and folds in the five strings with the same
		/// multiply-and-add step as the card variants, Title last. Keep this matching Equals.
		/// </summary>
		public override int GetHashCode() {
			return (((((EqualityComparer<System.Type>.Default.GetHashCode(EqualityContract) * -1521134295
			+ EqualityComparer<string>.Default.GetHashCode(__RequesterNameLabel)) * -1521134295
			+ EqualityComparer<string>.Default.GetHashCode(__RequesterName)) * -1521134295
			+ EqualityComparer<string>.Default.GetHashCode(__CreationDateLabel)) * -1521134295
			+ EqualityComparer<string>.Default.GetHashCode(__CreationDate)) * -1521134295
			+ EqualityComparer<string>.Default.GetHashCode(__Title));
		}

		/// <summary>
		/// Null and same-reference cases are settled first. The rest compares all five strings
		/// ordinally, in the same order GetHashCode uses.
		/// </summary>
		public bool Equals(RequestDetailsProps other) {
			return (object)this == other || ((object)other != null
			&& EqualityContract == other.EqualityContract
			&& EqualityComparer<string>.Default.Equals(__RequesterNameLabel, other.__RequesterNameLabel)
			&& EqualityComparer<string>.Default.Equals(__RequesterName, other.__RequesterName)
			&& EqualityComparer<string>.Default.Equals(__CreationDateLabel, other.__CreationDateLabel)
			&& EqualityComparer<string>.Default.Equals(__CreationDate, other.__CreationDate)
			&& EqualityComparer<string>.Default.Equals(__Title, other.__Title));
		}

		/// <summary>
		/// Used by with-expressions. Copies the five fields as they stand without rerunning the
		/// Argv checks.
		/// </summary>
		private RequestDetailsProps(RequestDetailsProps original) {
			__RequesterNameLabel = original.__RequesterNameLabel;
			__RequesterName = original.__RequesterName;
			__CreationDateLabel = original.__CreationDateLabel;
			__CreationDate = original.__CreationDate;
			__Title = original.__Title;

		}

		/// <summary>
		/// Title comes first, matching the constructor rather than the field order, so var (title,
		/// nameLabel, name, dateLabel, date) = props mirrors the constructor call.
		/// </summary>
		public void Deconstruct(out string Title, out string RequesterNameLabel, out string RequesterName, out string CreationDateLabel, out string CreationDate) {
			Title = this.Title;
			RequesterNameLabel = this.RequesterNameLabel;
			RequesterName = this.RequesterName;
			CreationDateLabel = this.CreationDateLabel;
			CreationDate = this.CreationDate;

		}
	}
}
