namespace CallaDor.App_Data
{
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Xml.Serialization;
    
    public partial class CallaDorEntities : ObjectContext
    {
        /// <summary>
        /// Reads the connection string named CallaDorEntities from configuration. The second
        /// argument is the default container name that entity set names such as "Administrators"
        /// are resolved against.
        /// </summary>
        public CallaDorEntities()
            : base("name=CallaDorEntities", "CallaDorEntities")
        {
            // Lazy loading makes navigation properties load on first access. DreamSpark reads
            // student.DreamSpark_Key without an explicit load and depends on this being on.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// connectionString may be a full entity connection string or a "name=..." reference like
        /// the one used above.
        /// </summary>
        public CallaDorEntities(string connectionString)
            : base(connectionString, "CallaDorEntities")
        {
            // Each constructor turns lazy loading on by itself, so an added constructor has to do
            // the same for the contexts to behave alike.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        public CallaDorEntities(EntityConnection connection)
            : base(connection, "CallaDorEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        #region ObjectSet Properties
    
        public ObjectSet<Administrator> Administrators
        {
            // The set is created on first access and then reused for the lifetime of this context.
            // The string must match the entity set name in the model.
            get { return _Administrators  ?? (_Administrators = CreateObjectSet<Administrator>("Administrators")); }
        }
        private ObjectSet<Administrator> _Administrators;
    
        public ObjectSet<Content> Contents
        {
            get { return _Contents  ?? (_Contents = CreateObjectSet<Content>("Contents")); }
        }
        private ObjectSet<Content> _Contents;
    
        public ObjectSet<DreamSpark_Key> DreamSpark_Key
        {
            get { return _DreamSpark_Key  ?? (_DreamSpark_Key = CreateObjectSet<DreamSpark_Key>("DreamSpark_Key")); }
        }
        private ObjectSet<DreamSpark_Key> _DreamSpark_Key;
    
        public ObjectSet<Faculty> Faculties
        {
            get { return _Faculties  ?? (_Faculties = CreateObjectSet<Faculty>("Faculties")); }
        }
        private ObjectSet<Faculty> _Faculties;
    
        public ObjectSet<Faculty_Key> Faculty_Key
        {
            get { return _Faculty_Key  ?? (_Faculty_Key = CreateObjectSet<Faculty_Key>("Faculty_Key")); }
        }
        private ObjectSet<Faculty_Key> _Faculty_Key;
    
        public ObjectSet<Institution_Code> Institution_Code
        {
            get { return _Institution_Code  ?? (_Institution_Code = CreateObjectSet<Institution_Code>("Institution_Code")); }
        }
        private ObjectSet<Institution_Code> _Institution_Code;
    
        public ObjectSet<Institution_News_Event> Institution_News_Event
        {
            get { return _Institution_News_Event  ?? (_Institution_News_Event = CreateObjectSet<Institution_News_Event>("Institution_News_Event")); }
        }
        private ObjectSet<Institution_News_Event> _Institution_News_Event;
    
        public ObjectSet<Logo_Filename> Logo_Filename
        {
            get { return _Logo_Filename  ?? (_Logo_Filename = CreateObjectSet<Logo_Filename>("Logo_Filename")); }
        }
        private ObjectSet<Logo_Filename> _Logo_Filename;
    
        public ObjectSet<Microsoft_News_Event> Microsoft_News_Event
        {
            get { return _Microsoft_News_Event  ?? (_Microsoft_News_Event = CreateObjectSet<Microsoft_News_Event>("Microsoft_News_Event")); }
        }
        private ObjectSet<Microsoft_News_Event> _Microsoft_News_Event;
    
        public ObjectSet<News_Event_Configuration> News_Event_Configuration
        {
            get { return _News_Event_Configuration  ?? (_News_Event_Configuration = CreateObjectSet<News_Event_Configuration>("News_Event_Configuration")); }
        }
        private ObjectSet<News_Event_Configuration> _News_Event_Configuration;
    
        public ObjectSet<Student> Students
        {
            get { return _Students  ?? (_Students = CreateObjectSet<Student>("Students")); }
        }
        private ObjectSet<Student> _Students;

        #endregion

        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Administrators EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAdministrators(Administrator administrator)
        {
            // AddObject only marks the administrator as Added. Nothing is inserted until
            // SaveChanges, which is where AddAdmin catches UpdateException.
            base.AddObject("Administrators", administrator);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Contents EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToContents(Content content)
        {
            // The name passed to AddObject must be the same entity set name that the matching
            // ObjectSet property uses, or the add is rejected.
            base.AddObject("Contents", content);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the DreamSpark_Key EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDreamSpark_Key(DreamSpark_Key dreamSpark_Key)
        {
            // DreamSpark adds keys through the DreamSpark_Key ObjectSet instead of this method;
            // both paths put the object into the same set.
            base.AddObject("DreamSpark_Key", dreamSpark_Key);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Faculties EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFaculties(Faculty faculty)
        {
            base.AddObject("Faculties", faculty);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Faculty_Key EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFaculty_Key(Faculty_Key faculty_Key)
        {
            base.AddObject("Faculty_Key", faculty_Key);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Institution_Code EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToInstitution_Code(Institution_Code institution_Code)
        {
            base.AddObject("Institution_Code", institution_Code);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Institution_News_Event EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToInstitution_News_Event(Institution_News_Event institution_News_Event)
        {
            base.AddObject("Institution_News_Event", institution_News_Event);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Logo_Filename EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToLogo_Filename(Logo_Filename logo_Filename)
        {
            base.AddObject("Logo_Filename", logo_Filename);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Microsoft_News_Event EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMicrosoft_News_Event(Microsoft_News_Event microsoft_News_Event)
        {
            base.AddObject("Microsoft_News_Event", microsoft_News_Event);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the News_Event_Configuration EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToNews_Event_Configuration(News_Event_Configuration news_Event_Configuration)
        {
            base.AddObject("News_Event_Configuration", news_Event_Configuration);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Students EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStudents(Student student)
        {
            // This applies no date rule. DreamSpark accepts only students whose
            // creation_update_date lies within the past year.
            base.AddObject("Students", student);
        }

        #endregion

    }
}
