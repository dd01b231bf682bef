/*
 * Defines the entity classes read and written through the CallaDorEntities context, and registers
 * two foreign-key relationships: one Faculty_Key to many Faculty rows and one DreamSpark_Key to
 * many Student rows. Every scalar setter runs one sequence: a partial Changing hook,
 * ReportPropertyChanging, SetValidValue (which rejects null for strings marked not nullable), the
 * field write, ReportPropertyChanged and a partial Changed hook, which tells the context's change
 * tracker what SaveChanges must write. Key setters do nothing when the value is unchanged.
 * Navigation properties keep no fields and go through the RelationshipManager.
 */
using System.Data.Entity.Core.Objects.DataClasses;

#region EDM Relationship Metadata

[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("CallaDorModel", "FK_Faculty_Faculty_Key", "Faculty_Key", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(CallaDor.App_Data.Faculty_Key), "Faculty", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(CallaDor.App_Data.Faculty), true)]
[assembly: EdmRelationshipAttribute("CallaDorModel", "FK_Student_DreamSpark_Key", "DreamSpark_Key", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.ZeroOrOne, typeof(CallaDor.App_Data.DreamSpark_Key), "Student", global::System.Data.Entity.Core.Metadata.Edm.RelationshipMultiplicity.Many, typeof(CallaDor.App_Data.Student), true)]

#endregion

namespace CallaDor.App_Data
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CallaDorModel", Name="Administrator")]
    public partial class Administrator : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Administrator object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="username">Initial value of the username property.</param>
        /// <param name="password">Initial value of the password property.</param>
        public static Administrator CreateAdministrator(global::System.Int32 id, global::System.String username, global::System.String password)
        {
            // Fills only the three non-nullable columns, so name, lastname and email stay null.
            // AddAdmin does not call this; it builds its object with new and setters, leaving id
            // at 0.
            Administrator administrator = new Administrator();
            // Passing 0 to a fresh object reports nothing: _id already holds 0, so the key
            // setter's guard skips the whole sequence.
            administrator.id = id;
            // A null username throws ConstraintException from the setter right here, before any
            // database work is attempted.
            administrator.username = username;
            // password is rejected when null in the same way; the factory does no hashing and
            // stores whatever string it is given.
            administrator.password = password;
            // The object is detached; nothing reaches the database until it is added to a context
            // and SaveChanges runs.
            return administrator;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 id
        {
            get
            {
                // Reads go straight to the field; no tracker call is made on a read.
                return _id;
            }
            set
            {
                // The guard makes reassigning the current key a no-op. On an object the context
                // already tracks, the change tracker refuses a change to the entity key, so id is
                // in practice set before the object is attached.
                if (_id != value)
                {
                    // A partial method with no implementing part compiles to nothing, so these
                    // hook calls cost nothing unless another part of the class supplies them.
                    OnidChanging(value);
                    // Must run before the field is written so the tracker can capture the old
                    // value; moving it after the write would record the new value as the original.
                    ReportPropertyChanging("id");
                    // For an int, SetValidValue simply returns its argument.
                    _id = StructuralObject.SetValidValue(value);
                    // Marks id changed in the tracker and raises PropertyChanged, which
                    // EntityObject exposes to data-bound controls.
                    ReportPropertyChanged("id");
                    // OnidChanged runs last, when the tracker already holds the new value.
                    OnidChanged();
                }
            }
        }
        private global::System.Int32 _id;
        /// <summary>
        /// Throwing from OnidChanging aborts the change before either tracker notice and before the
        /// field is touched.
        /// </summary>
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String username
        {
            get
            {
                return _username;
            }
            set
            {
                // Non-key setters have no equality guard, so assigning the same username again
                // still runs every step below.
                OnusernameChanging(value);
                ReportPropertyChanging("username");
                // false marks the column not nullable: a null throws here, after
                // ReportPropertyChanging but before the write, so _username keeps its old value
                // and the Changed steps never run.
                _username = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("username");
                OnusernameChanged();
            }
        }
        /// <summary>
        /// Nothing in this class keeps usernames unique; AddAdmin treats any UpdateException from
        /// SaveChanges as a duplicate.
        /// </summary>
        private global::System.String _username;
        partial void OnusernameChanging(global::System.String value);
        partial void OnusernameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String password
        {
            get
            {
                // Returns the stored digest string, not a typed password.
                return _password;
            }
            set
            {
                // OnpasswordChanging sees the incoming value first; AddAdmin assigns the digest
                // once, on a new object.
                OnpasswordChanging(value);
                ReportPropertyChanging("password");
                // AddAdmin passes the ASCII-decoded MD5 digest of the typed password, so this
                // field holds that digest string; null is rejected as for username.
                _password = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("password");
                OnpasswordChanged();
            }
        }
        private global::System.String _password;
        partial void OnpasswordChanging(global::System.String value);
        partial void OnpasswordChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                // Hook order matches the other setters, so OnnameChanging can throw to refuse a
                // value before any notice is sent.
                OnnameChanging(value);
                ReportPropertyChanging("name");
                // true lets null through, matching IsNullable=true on the attribute, so a missing
                // name is stored as null rather than failing.
                _name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("name");
                OnnameChanged();
            }
        }
        private global::System.String _name;
        partial void OnnameChanging(global::System.String value);
        partial void OnnameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String lastname
        {
            get
            {
                return _lastname;
            }
            set
            {
                OnlastnameChanging(value);
                ReportPropertyChanging("lastname");
                // Nullable in the same way as name; any string, empty or not, is stored as given.
                _lastname = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("lastname");
                OnlastnameChanged();
            }
        }
        private global::System.String _lastname;
        partial void OnlastnameChanging(global::System.String value);
        partial void OnlastnameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String email
        {
            get
            {
                return _email;
            }
            set
            {
                OnemailChanging(value);
                ReportPropertyChanging("email");
                // No format check happens in this setter; any string or null is accepted.
                _email = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("email");
                OnemailChanged();
            }
        }
        private global::System.String _email;
        partial void OnemailChanging(global::System.String value);
        partial void OnemailChanged();

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CallaDorModel", Name="Content")]
    public partial class Content : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Content object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="source">Initial value of the source property.</param>
        /// <param name="content1">Initial value of the content1 property.</param>
        public static Content CreateContent(global::System.Int32 id, global::System.String source, global::System.String content1)
        {
            // Content maps a page path (source) to its HTML (content1); EditContent and DreamSpark
            // fetch a row by source with Single, which throws unless exactly one row matches.
            Content content = new Content();
            // id 0 on a fresh object changes nothing, because the key guard skips equal values.
            content.id = id;
            // DreamSpark looks rows up by Request.Path and EditContent by its edit query value, so
            // source must hold the path in that form for either lookup to succeed.
            content.source = source;
            content.content1 = content1;
            // Detached until it is added to the Contents set and saved.
            return content;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                // Same key guard as Administrator.id: reassigning the current id reports nothing
                // to the tracker.
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String source
        {
            get
            {
                // Read by the LINQ queries in EditContent and DreamSpark, which the context turns
                // into a database filter on this column.
                return _source;
            }
            set
            {
                OnsourceChanging(value);
                ReportPropertyChanging("source");
                // source may not be null; a null throws ConstraintException and leaves the old
                // value in place.
                _source = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("source");
                OnsourceChanged();
            }
        }
        private global::System.String _source;
        partial void OnsourceChanging(global::System.String value);
        partial void OnsourceChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String content1
        {
            // Both pages put this text into the page as HTML without change: EditContent loads it
            // into the editor and DreamSpark assigns it to InnerHtml.
            get
            {
                return _content1;
            }
            set
            {
                // Oncontent1Changing sees the new HTML before any tracker notice or null check.
                Oncontent1Changing(value);
                ReportPropertyChanging("content1");
                // Not nullable either: an editor returning null would throw here, while an empty
                // string is stored.
                _content1 = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("content1");
                Oncontent1Changed();
            }
        }
        private global::System.String _content1;
        partial void Oncontent1Changing(global::System.String value);
        partial void Oncontent1Changed();

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CallaDorModel", Name="DreamSpark_Key")]
    public partial class DreamSpark_Key : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new DreamSpark_Key object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="key">Initial value of the key property.</param>
        /// <param name="redeem_date">Initial value of the redeem_date property.</param>
        public static DreamSpark_Key CreateDreamSpark_Key(global::System.Int32 id, global::System.String key, global::System.DateTime redeem_date)
        {
            // Requires key and redeem_date; the DreamSpark page does not call this and builds rows
            // with new and setters, never setting id.
            DreamSpark_Key dreamSpark_Key = new DreamSpark_Key();
            dreamSpark_Key.id = id;
            // key passes through the same checks as any other assignment, so a null key throws
            // here.
            dreamSpark_Key.key = key;
            dreamSpark_Key.redeem_date = redeem_date;
            return dreamSpark_Key;
        }

        #endregion

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                // Key guard as on every entity here; this id is the value Student.ds_key_id points
                // to.
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        /// <summary>
        /// DreamSpark reads this after its first SaveChanges and copies it into the student's
        /// ds_key_id.
        /// </summary>
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String key
        {
            get
            {
                return _key;
            }
            set
            {
                OnkeyChanging(value);
                ReportPropertyChanging("key");
                // Holds the key string received from the web service; a null value throws
                // ConstraintException.
                _key = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("key");
                OnkeyChanged();
            }
        }
        /// <summary>
        /// The key text itself, which DreamSpark also places in the DreamSparkLicense.aspx query
        /// string.
        /// </summary>
        private global::System.String _key;
        partial void OnkeyChanging(global::System.String value);
        partial void OnkeyChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime redeem_date
        {
            // DreamSpark compares this with one year before now: a key redeemed 11 months ago is
            // shown again, while one redeemed 13 months ago leads to a new key request.
            get
            {
                return _redeem_date;
            }
            set
            {
                Onredeem_dateChanging(value);
                ReportPropertyChanging("redeem_date");
                // DateTime passes through unchanged; a field never set holds DateTime.MinValue,
                // which never falls within the last year.
                _redeem_date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("redeem_date");
                Onredeem_dateChanged();
            }
        }
        private global::System.DateTime _redeem_date;
        partial void Onredeem_dateChanging(global::System.DateTime value);
        partial void Onredeem_dateChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("CallaDorModel", "FK_Student_DreamSpark_Key", "Student")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<Student> Students
        {
            // One key row may be shared by many students, as the Many multiplicity on the Student
            // end allows, so this end is a collection.
            get
            {
                // The RelationshipManager hands back the collection for this relationship end; the
                // entity keeps no field of its own. With lazy loading on in the context and the
                // object attached, enumerating it loads the students from the database.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Student>("CallaDorModel.FK_Student_DreamSpark_Key", "Student");
            }
            set
            {
                // A null assignment is ignored; a non-null collection is installed as this end's
                // collection through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Student>("CallaDorModel.FK_Student_DreamSpark_Key", "Student", value);
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CallaDorModel", Name="Faculty")]
    public partial class Faculty : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                // Reassigning the current id is a no-op, as on every entity in this model.
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String local_id
        {
            get
            {
                return _local_id;
            }
            set
            {
                // Onlocal_idChanging runs even when the value is unchanged, since non-key setters
                // have no guard.
                Onlocal_idChanging(value);
                ReportPropertyChanging("local_id");
                // local_id is required; null throws ConstraintException, while an empty string is
                // accepted.
                _local_id = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("local_id");
                Onlocal_idChanged();
            }
        }
        private global::System.String _local_id;
        partial void Onlocal_idChanging(global::System.String value);
        partial void Onlocal_idChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime creation_update_date
        {
            get
            {
                return _creation_update_date;
            }
            set
            {
                Oncreation_update_dateChanging(value);
                ReportPropertyChanging("creation_update_date");
                // Required in the model, but a DateTime can never be null, so no check applies; an
                // unset field holds DateTime.MinValue.
                _creation_update_date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("creation_update_date");
                Oncreation_update_dateChanged();
            }
        }
        /// <summary>
        /// Filled only by assignment; this class sets no timestamp by itself.
        /// </summary>
        private global::System.DateTime _creation_update_date;
        partial void Oncreation_update_dateChanging(global::System.DateTime value);
        partial void Oncreation_update_dateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> fc_key_id
        {
            // Foreign-key column for FK_Faculty_Faculty_Key; null means no Faculty_Key, the
            // ZeroOrOne end of that relationship.
            get
            {
                return _fc_key_id;
            }
            set
            {
                Onfc_key_idChanging(value);
                ReportPropertyChanging("fc_key_id");
                // The Nullable<int> overload of SetValidValue returns null unchanged.
                _fc_key_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("fc_key_id");
                Onfc_key_idChanged();
            }
        }
        /// <summary>
        /// null until assigned, so a new Faculty starts without a key.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _fc_key_id;
        partial void Onfc_key_idChanging(global::System.Nullable<global::System.Int32> value);
        partial void Onfc_key_idChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("CallaDorModel", "FK_Faculty_Faculty_Key", "Faculty_Key")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public Faculty_Key Faculty_Key
        {
            get
            {
                // Value is null when no Faculty_Key is linked; with lazy loading on and the object
                // attached, the first read loads that row from the database.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Faculty_Key>("CallaDorModel.FK_Faculty_Faculty_Key", "Faculty_Key").Value;
            }
            // FK_Faculty_Faculty_Key is declared as a foreign-key association (the final true in
            // the assembly attribute), so this reference and fc_key_id describe one link and the
            // change tracker keeps them in step; assigning null removes the link.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Faculty_Key>("CallaDorModel.FK_Faculty_Faculty_Key", "Faculty_Key").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Faculty_Key> Faculty_KeyReference
        {
            get
            {
                // Returns the EntityReference itself, which offers Load and IsLoaded for loading
                // the key explicitly.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Faculty_Key>("CallaDorModel.FK_Faculty_Faculty_Key", "Faculty_Key");
            }
            set
            {
                // Null is ignored, so the existing reference stays in place.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Faculty_Key>("CallaDorModel.FK_Faculty_Faculty_Key", "Faculty_Key", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CallaDorModel", Name="Faculty_Key")]
    public partial class Faculty_Key : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                // As on Faculty, the key guard makes equal assignments silent.
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String key
        {
            get
            {
                return _key;
            }
            set
            {
                OnkeyChanging(value);
                ReportPropertyChanging("key");
                // key is required text; null throws before the field changes.
                _key = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("key");
                OnkeyChanged();
            }
        }
        /// <summary>
        /// No uniqueness among Faculty_Key rows is enforced in this class.
        /// </summary>
        private global::System.String _key;
        partial void OnkeyChanging(global::System.String value);
        partial void OnkeyChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime redeem_date
        {
            // redeem_date here is a required DateTime with no check beyond its type.
            get
            {
                return _redeem_date;
            }
            set
            {
                Onredeem_dateChanging(value);
                ReportPropertyChanging("redeem_date");
                _redeem_date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("redeem_date");
                Onredeem_dateChanged();
            }
        }
        private global::System.DateTime _redeem_date;
        partial void Onredeem_dateChanging(global::System.DateTime value);
        partial void Onredeem_dateChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("CallaDorModel", "FK_Faculty_Faculty_Key", "Faculty")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<Faculty> Faculties
        {
            get
            {
                // The inverse of Faculty.Faculty_Key: every Faculty whose link points to this row,
                // loaded lazily like DreamSpark_Key.Students.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Faculty>("CallaDorModel.FK_Faculty_Faculty_Key", "Faculty");
            }
            set
            {
                // Null is ignored here, as on the other navigation setters.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Faculty>("CallaDorModel.FK_Faculty_Faculty_Key", "Faculty", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CallaDorModel", Name="Institution_Code")]
    public partial class Institution_Code : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                // Equal ids are ignored, as elsewhere.
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String code
        {
            get
            {
                // DreamSpark takes the first Institution_Code row with First, which throws when
                // the set is empty, and reads this code from it.
                return _code;
            }
            set
            {
                OncodeChanging(value);
                ReportPropertyChanging("code");
                // code is what DreamSpark sends to the web service, both to ask for the
                // authorization state and to request a key; null throws.
                _code = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("code");
                OncodeChanged();
            }
        }
        private global::System.String _code;
        partial void OncodeChanging(global::System.String value);
        partial void OncodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Boolean> authorization_state
        {
            // Three states: null, false and true. DreamSpark treats null and false alike through
            // its != true test and asks the service; only true skips that call.
            get
            {
                return _authorization_state;
            }
            set
            {
                // Onauthorization_stateChanging receives the Nullable<bool> as assigned, including
                // null.
                Onauthorization_stateChanging(value);
                ReportPropertyChanging("authorization_state");
                // DreamSpark sets this to true once the service answers Autorizada and saves it,
                // so later requests go straight to the key request.
                _authorization_state = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("authorization_state");
                Onauthorization_stateChanged();
            }
        }
        /// <summary>
        /// null until set, which DreamSpark treats as not authorized.
        /// </summary>
        private global::System.Nullable<global::System.Boolean> _authorization_state;
        partial void Onauthorization_stateChanging(global::System.Nullable<global::System.Boolean> value);
        partial void Onauthorization_stateChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CallaDorModel", Name="Institution_News_Event")]
    public partial class Institution_News_Event : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                // An equal id is ignored without any notice.
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime publication_date
        {
            get
            {
                return _publication_date;
            }
            set
            {
                Onpublication_dateChanging(value);
                ReportPropertyChanging("publication_date");
                // publication_date is a required DateTime; no null check is possible or made.
                _publication_date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("publication_date");
                Onpublication_dateChanged();
            }
        }
        /// <summary>
        /// DateTime.MinValue until assigned.
        /// </summary>
        private global::System.DateTime _publication_date;
        partial void Onpublication_dateChanging(global::System.DateTime value);
        partial void Onpublication_dateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String title
        {
            get
            {
                return _title;
            }
            set
            {
                OntitleChanging(value);
                ReportPropertyChanging("title");
                // title and note are both required; a null in either throws ConstraintException
                // before the field changes.
                _title = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("title");
                OntitleChanged();
            }
        }
        private global::System.String _title;
        partial void OntitleChanging(global::System.String value);
        partial void OntitleChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String note
        {
            get
            {
                return _note;
            }
            set
            {
                // OnnoteChanging runs before the null check, so it sees a null value too.
                OnnoteChanging(value);
                ReportPropertyChanging("note");
                _note = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("note");
                OnnoteChanged();
            }
        }
        private global::System.String _note;
        partial void OnnoteChanging(global::System.String value);
        partial void OnnoteChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CallaDorModel", Name="Microsoft_News_Event")]
    public partial class Microsoft_News_Event : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                // Same shape as Institution_News_Event, but stored in its own entity set,
                // Microsoft_News_Event, with its own keys.
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime publication_date
        {
            get
            {
                return _publication_date;
            }
            set
            {
                Onpublication_dateChanging(value);
                ReportPropertyChanging("publication_date");
                // A DateTime passes through as given; no range is enforced.
                _publication_date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("publication_date");
                Onpublication_dateChanged();
            }
        }
        private global::System.DateTime _publication_date;
        partial void Onpublication_dateChanging(global::System.DateTime value);
        partial void Onpublication_dateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String title
        {
            get
            {
                return _title;
            }
            set
            {
                OntitleChanging(value);
                ReportPropertyChanging("title");
                // title is required here too; null throws.
                _title = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("title");
                OntitleChanged();
            }
        }
        private global::System.String _title;
        partial void OntitleChanging(global::System.String value);
        partial void OntitleChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String note
        {
            get
            {
                return _note;
            }
            set
            {
                OnnoteChanging(value);
                ReportPropertyChanging("note");
                // note likewise rejects null; empty text is allowed.
                _note = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("note");
                OnnoteChanged();
            }
        }
        private global::System.String _note;
        partial void OnnoteChanging(global::System.String value);
        partial void OnnoteChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CallaDorModel", Name="Logo_Filename")]
    public partial class Logo_Filename : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                // Reassigning the same id reports nothing.
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String filename
        {
            // Holds a file name string only; no file is read here.
            get
            {
                return _filename;
            }
            set
            {
                OnfilenameChanging(value);
                ReportPropertyChanging("filename");
                // filename is required; null throws, and nothing checks that the name refers to an
                // existing file.
                _filename = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("filename");
                OnfilenameChanged();
            }
        }
        private global::System.String _filename;
        partial void OnfilenameChanging(global::System.String value);
        partial void OnfilenameChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CallaDorModel", Name="News_Event_Configuration")]
    public partial class News_Event_Configuration : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                // Same silent no-op for an unchanged id.
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean receive_institutional
        {
            // A non-nullable flag, read as stored; there is no third state as there is for
            // Institution_Code.authorization_state.
            get
            {
                return _receive_institutional;
            }
            set
            {
                Onreceive_institutionalChanging(value);
                ReportPropertyChanging("receive_institutional");
                // A plain bool: SetValidValue passes it through, and a field never set holds
                // false.
                _receive_institutional = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("receive_institutional");
                Onreceive_institutionalChanged();
            }
        }
        private global::System.Boolean _receive_institutional;
        partial void Onreceive_institutionalChanging(global::System.Boolean value);
        partial void Onreceive_institutionalChanged();

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="CallaDorModel", Name="Student")]
    public partial class Student : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                // Key guard as on the other entities.
                if (_id != value)
                {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String local_id
        {
            get
            {
                return _local_id;
            }
            set
            {
                Onlocal_idChanging(value);
                ReportPropertyChanging("local_id");
                // DreamSpark matches the ID typed into its form against local_id; null throws
                // here.
                _local_id = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("local_id");
                Onlocal_idChanged();
            }
        }
        private global::System.String _local_id;
        partial void Onlocal_idChanging(global::System.String value);
        partial void Onlocal_idChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime creation_update_date
        {
            get
            {
                return _creation_update_date;
            }
            set
            {
                Oncreation_update_dateChanging(value);
                ReportPropertyChanging("creation_update_date");
                // DreamSpark counts a student as eligible only when this is later than one year
                // before now.
                _creation_update_date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("creation_update_date");
                Oncreation_update_dateChanged();
            }
        }
        /// <summary>
        /// DateTime.MinValue until assigned, which fails DreamSpark's one-year test.
        /// </summary>
        private global::System.DateTime _creation_update_date;
        partial void Oncreation_update_dateChanging(global::System.DateTime value);
        partial void Oncreation_update_dateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int32> ds_key_id
        {
            get
            {
                return _ds_key_id;
            }
            set
            {
                Onds_key_idChanging(value);
                ReportPropertyChanging("ds_key_id");
                // Null means no key is linked; DreamSpark checks for null before reading
                // DreamSpark_Key, and stores here the id of a freshly saved key row.
                _ds_key_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ds_key_id");
                Onds_key_idChanged();
            }
        }
        /// <summary>
        /// null until assigned, so a fresh Student has no key.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _ds_key_id;
        partial void Onds_key_idChanging(global::System.Nullable<global::System.Int32> value);
        partial void Onds_key_idChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("CallaDorModel", "FK_Student_DreamSpark_Key", "DreamSpark_Key")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public DreamSpark_Key DreamSpark_Key
        {
            get
            {
                // Null when no key is linked; with lazy loading on, the first read on an attached
                // student loads the key row, which DreamSpark then reads for redeem_date and key.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DreamSpark_Key>("CallaDorModel.FK_Student_DreamSpark_Key", "DreamSpark_Key").Value;
            }
            // Assigning a key relinks the student; as with Faculty, the foreign-key association
            // keeps ds_key_id in step, and null unlinks.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DreamSpark_Key>("CallaDorModel.FK_Student_DreamSpark_Key", "DreamSpark_Key").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<DreamSpark_Key> DreamSpark_KeyReference
        {
            get
            {
                // Returns the EntityReference itself, for explicit loading.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DreamSpark_Key>("CallaDorModel.FK_Student_DreamSpark_Key", "DreamSpark_Key");
            }
            set
            {
                // Null is ignored, leaving the current reference in place.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DreamSpark_Key>("CallaDorModel.FK_Student_DreamSpark_Key", "DreamSpark_Key", value);
                }
            }
        }

        #endregion
    }

    #endregion

    
}
