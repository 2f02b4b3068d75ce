using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;

[Serializable]
[System.Xml.Serialization.XmlSchemaProvider("GetTypedDataSetSchema")]
[System.Xml.Serialization.XmlRoot("seriesCatalogDataSet")]
[System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
[DesignerCategory("code")]
[ToolboxItem(true)]
[System.ComponentModel.Design.HelpKeyword("vs.data.DataSet")]
public class seriesCatalogDataSet : DataSet
{
    private SeriesCatalogDataTable tableSeriesCatalog;

    private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

    [System.Diagnostics.DebuggerNonUserCode]
    public seriesCatalogDataSet()
    {
        this.BeginInit();
        this.InitClass();
        CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
        base.Tables.CollectionChanged += schemaChangedHandler;
        base.Relations.CollectionChanged += schemaChangedHandler;
        this.EndInit();
    }

    [System.Diagnostics.DebuggerNonUserCode]
    protected seriesCatalogDataSet(SerializationInfo info, StreamingContext context)
        : base(info, context, false)
    {
        if (this.IsBinarySerialized(info, context))
        {
            this.InitVars(false);
            CollectionChangeEventHandler binaryHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += binaryHandler;
            this.Relations.CollectionChanged += binaryHandler;
            return;
        }
        string schemaText = (string)info.GetValue("XmlSchema", typeof(string));
        if (this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)
        {
            DataSet schemaSet = new DataSet();
            schemaSet.ReadXmlSchema(new XmlTextReader(new StringReader(schemaText)));
            if (schemaSet.Tables["SeriesCatalog"] != null)
            {
                base.Tables.Add(new SeriesCatalogDataTable(schemaSet.Tables["SeriesCatalog"]));
            }
            this.DataSetName = schemaSet.DataSetName;
            this.Prefix = schemaSet.Prefix;
            this.Namespace = schemaSet.Namespace;
            this.Locale = schemaSet.Locale;
            this.CaseSensitive = schemaSet.CaseSensitive;
            this.EnforceConstraints = schemaSet.EnforceConstraints;
            this.Merge(schemaSet, false, MissingSchemaAction.Add);
            this.InitVars();
        }
        else
        {
            this.ReadXmlSchema(new XmlTextReader(new StringReader(schemaText)));
        }
        this.GetSerializationData(info, context);
        CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
        base.Tables.CollectionChanged += schemaChangedHandler;
        this.Relations.CollectionChanged += schemaChangedHandler;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public SeriesCatalogDataTable SeriesCatalog
    {
        get { return this.tableSeriesCatalog; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override SchemaSerializationMode SchemaSerializationMode
    {
        get { return this._schemaSerializationMode; }
        set { this._schemaSerializationMode = value; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public new DataTableCollection Tables
    {
        get { return base.Tables; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public new DataRelationCollection Relations
    {
        get { return base.Relations; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    protected override void InitializeDerivedDataSet()
    {
        this.BeginInit();
        this.InitClass();
        this.EndInit();
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public override DataSet Clone()
    {
        seriesCatalogDataSet copy = (seriesCatalogDataSet)base.Clone();
        copy.InitVars();
        copy.SchemaSerializationMode = this.SchemaSerializationMode;
        return copy;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    protected override bool ShouldSerializeTables()
    {
        return false;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    protected override bool ShouldSerializeRelations()
    {
        return false;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    protected override void ReadXmlSerializable(XmlReader reader)
    {
        if (this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)
        {
            this.Reset();
            DataSet source = new DataSet();
            source.ReadXml(reader);
            if (source.Tables["SeriesCatalog"] != null)
            {
                base.Tables.Add(new SeriesCatalogDataTable(source.Tables["SeriesCatalog"]));
            }
            this.DataSetName = source.DataSetName;
            this.Prefix = source.Prefix;
            this.Namespace = source.Namespace;
            this.Locale = source.Locale;
            this.CaseSensitive = source.CaseSensitive;
            this.EnforceConstraints = source.EnforceConstraints;
            this.Merge(source, false, MissingSchemaAction.Add);
            this.InitVars();
        }
        else
        {
            this.ReadXml(reader);
            this.InitVars();
        }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    protected override XmlSchema GetSchemaSerializable()
    {
        MemoryStream stream = new MemoryStream();
        this.WriteXmlSchema(new XmlTextWriter(stream, null));
        stream.Position = 0;
        return XmlSchema.Read(new XmlTextReader(stream), null);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    internal void InitVars()
    {
        this.InitVars(true);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    internal void InitVars(bool initTable)
    {
        this.tableSeriesCatalog = (SeriesCatalogDataTable)base.Tables["SeriesCatalog"];
        if (initTable)
        {
            if (this.tableSeriesCatalog != null)
            {
                this.tableSeriesCatalog.InitVars();
            }
        }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    private void InitClass()
    {
        this.DataSetName = "seriesCatalogDataSet";
        this.Prefix = "";
        this.Namespace = "http://tempuri.org/seriesCatalogDataSet.xsd";
        this.EnforceConstraints = false;
        this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
        this.tableSeriesCatalog = new SeriesCatalogDataTable();
        base.Tables.Add(this.tableSeriesCatalog);
    }

    [System.Diagnostics.DebuggerNonUserCode]
    private bool ShouldSerializeSeriesCatalog()
    {
        return false;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    private void SchemaChanged(object sender, CollectionChangeEventArgs e)
    {
        if (e.Action == CollectionChangeAction.Remove)
        {
            this.InitVars();
        }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs)
    {
        seriesCatalogDataSet ds = new seriesCatalogDataSet();
        XmlSchemaComplexType type = new XmlSchemaComplexType();
        XmlSchemaSequence sequence = new XmlSchemaSequence();
        xs.Add(ds.GetSchemaSerializable());
        XmlSchemaAny any = new XmlSchemaAny();
        any.Namespace = ds.Namespace;
        sequence.Items.Add(any);
        type.Particle = sequence;
        return type;
    }

    public delegate void SeriesCatalogRowChangeEventHandler(object sender, SeriesCatalogRowChangeEvent e);

    [Serializable]
    [System.Xml.Serialization.XmlSchemaProvider("GetTypedTableSchema")]
    [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class SeriesCatalogDataTable : DataTable, System.Collections.IEnumerable
    {
        private DataColumn columnSeriesID;
        private DataColumn columnSiteID;
        private DataColumn columnSiteCode;
        private DataColumn columnSiteName;
        private DataColumn columnVariableID;
        private DataColumn columnSampleMedium;
        private DataColumn columnValueType;
        private DataColumn columnBeginDateTime;
        private DataColumn columnEndDateTime;
        private DataColumn columnValueCount;
        private DataColumn columnVariableName;
        private DataColumn columnVariableUnitsID;
        private DataColumn columnGeneralCategory;
        private DataColumn columnVariableCode;
        private DataColumn columnVariableUnitsName;
        private DataColumn columnBeginDateTimeUTC;
        private DataColumn columnEndDateTimeUTC;
        private DataColumn columnMethodID;
        private DataColumn columnMethodDescription;
        private DataColumn columnQualityControlLevelID;
        private DataColumn columnSourceID;
        private DataColumn columnOrganization;
        private DataColumn columnSourceDescription;

        [System.Diagnostics.DebuggerNonUserCode]
        public SeriesCatalogDataTable()
        {
            this.TableName = "SeriesCatalog";
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        internal SeriesCatalogDataTable(DataTable table)
        {
            this.TableName = table.TableName;
            if (table.CaseSensitive != table.DataSet.CaseSensitive)
            {
                this.CaseSensitive = table.CaseSensitive;
            }
            if (table.Locale.ToString() != table.DataSet.Locale.ToString())
            {
                this.Locale = table.Locale;
            }
            if (table.Namespace != table.DataSet.Namespace)
            {
                this.Namespace = table.Namespace;
            }
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected SeriesCatalogDataTable(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.InitVars();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public DataColumn SeriesIDColumn { get { return this.columnSeriesID; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public DataColumn SiteIDColumn { get { return this.columnSiteID; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public DataColumn SiteCodeColumn { get { return this.columnSiteCode; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public DataColumn SiteNameColumn { get { return this.columnSiteName; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public DataColumn VariableIDColumn { get { return this.columnVariableID; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public DataColumn SampleMediumColumn { get { return this.columnSampleMedium; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public DataColumn ValueTypeColumn { get { return this.columnValueType; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public DataColumn BeginDateTimeColumn { get { return this.columnBeginDateTime; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public DataColumn EndDateTimeColumn { get { return this.columnEndDateTime; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public DataColumn ValueCountColumn { get { return this.columnValueCount; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public DataColumn VariableNameColumn { get { return this.columnVariableName; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public DataColumn VariableUnitsIDColumn { get { return this.columnVariableUnitsID; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public DataColumn GeneralCategoryColumn { get { return this.columnGeneralCategory; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public DataColumn VariableCodeColumn { get { return this.columnVariableCode; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public DataColumn VariableUnitsNameColumn { get { return this.columnVariableUnitsName; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public DataColumn BeginDateTimeUTCColumn { get { return this.columnBeginDateTimeUTC; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public DataColumn EndDateTimeUTCColumn { get { return this.columnEndDateTimeUTC; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public DataColumn MethodIDColumn { get { return this.columnMethodID; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public DataColumn MethodDescriptionColumn { get { return this.columnMethodDescription; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public DataColumn QualityControlLevelIDColumn { get { return this.columnQualityControlLevelID; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public DataColumn SourceIDColumn { get { return this.columnSourceID; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public DataColumn OrganizationColumn { get { return this.columnOrganization; } }

        [System.Diagnostics.DebuggerNonUserCode]
        public DataColumn SourceDescriptionColumn { get { return this.columnSourceDescription; } }

        [System.Diagnostics.DebuggerNonUserCode]
        [Browsable(false)]
        public int Count
        {
            get { return this.Rows.Count; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public SeriesCatalogRow this[int index]
        {
            get { return (SeriesCatalogRow)this.Rows[index]; }
        }

        public event SeriesCatalogRowChangeEventHandler SeriesCatalogRowChanging;

        public event SeriesCatalogRowChangeEventHandler SeriesCatalogRowChanged;

        public event SeriesCatalogRowChangeEventHandler SeriesCatalogRowDeleting;

        public event SeriesCatalogRowChangeEventHandler SeriesCatalogRowDeleted;

        [System.Diagnostics.DebuggerNonUserCode]
        public void AddSeriesCatalogRow(SeriesCatalogRow row)
        {
            this.Rows.Add(row);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public SeriesCatalogRow AddSeriesCatalogRow(int SeriesID, int SiteID, string SiteCode, string SiteName, int VariableID, string SampleMedium, string ValueType, DateTime BeginDateTime, DateTime EndDateTime, int ValueCount, string VariableName, int VariableUnitsID, string GeneralCategory, string VariableCode, string VariableUnitsName, DateTime BeginDateTimeUTC, DateTime EndDateTimeUTC, int MethodID, string MethodDescription, int QualityControlLevelID, int SourceID, string Organization, string SourceDescription)
        {
            SeriesCatalogRow rowSeriesCatalogRow = (SeriesCatalogRow)this.NewRow();
            object[] columnValuesArray = new object[] {
                    SeriesID,
                    SiteID,
                    SiteCode,
                    SiteName,
                    VariableID,
                    SampleMedium,
                    ValueType,
                    BeginDateTime,
                    EndDateTime,
                    ValueCount,
                    VariableName,
                    VariableUnitsID,
                    GeneralCategory,
                    VariableCode,
                    VariableUnitsName,
                    BeginDateTimeUTC,
                    EndDateTimeUTC,
                    MethodID,
                    MethodDescription,
                    QualityControlLevelID,
                    SourceID,
                    Organization,
                    SourceDescription};
            rowSeriesCatalogRow.ItemArray = columnValuesArray;
            this.Rows.Add(rowSeriesCatalogRow);
            return rowSeriesCatalogRow;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public SeriesCatalogRow FindBySeriesID(int SeriesID)
        {
            return (SeriesCatalogRow)this.Rows.Find(new object[] { SeriesID });
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public virtual System.Collections.IEnumerator GetEnumerator()
        {
            return this.Rows.GetEnumerator();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override DataTable Clone()
        {
            SeriesCatalogDataTable cln = (SeriesCatalogDataTable)base.Clone();
            cln.InitVars();
            return cln;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override DataTable CreateInstance()
        {
            return new SeriesCatalogDataTable();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        internal void InitVars()
        {
            this.columnSeriesID = base.Columns["SeriesID"];
            this.columnSiteID = base.Columns["SiteID"];
            this.columnSiteCode = base.Columns["SiteCode"];
            this.columnSiteName = base.Columns["SiteName"];
            this.columnVariableID = base.Columns["VariableID"];
            this.columnSampleMedium = base.Columns["SampleMedium"];
            this.columnValueType = base.Columns["ValueType"];
            this.columnBeginDateTime = base.Columns["BeginDateTime"];
            this.columnEndDateTime = base.Columns["EndDateTime"];
            this.columnValueCount = base.Columns["ValueCount"];
            this.columnVariableName = base.Columns["VariableName"];
            this.columnVariableUnitsID = base.Columns["VariableUnitsID"];
            this.columnGeneralCategory = base.Columns["GeneralCategory"];
            this.columnVariableCode = base.Columns["VariableCode"];
            this.columnVariableUnitsName = base.Columns["VariableUnitsName"];
            this.columnBeginDateTimeUTC = base.Columns["BeginDateTimeUTC"];
            this.columnEndDateTimeUTC = base.Columns["EndDateTimeUTC"];
            this.columnMethodID = base.Columns["MethodID"];
            this.columnMethodDescription = base.Columns["MethodDescription"];
            this.columnQualityControlLevelID = base.Columns["QualityControlLevelID"];
            this.columnSourceID = base.Columns["SourceID"];
            this.columnOrganization = base.Columns["Organization"];
            this.columnSourceDescription = base.Columns["SourceDescription"];
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void InitClass()
        {
            this.columnSeriesID = new DataColumn("SeriesID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.columnSeriesID);
            this.columnSiteID = new DataColumn("SiteID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.columnSiteID);
            this.columnSiteCode = new DataColumn("SiteCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this.columnSiteCode);
            this.columnSiteName = new DataColumn("SiteName", typeof(string), null, MappingType.Element);
            base.Columns.Add(this.columnSiteName);
            this.columnVariableID = new DataColumn("VariableID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.columnVariableID);
            this.columnSampleMedium = new DataColumn("SampleMedium", typeof(string), null, MappingType.Element);
            base.Columns.Add(this.columnSampleMedium);
            this.columnValueType = new DataColumn("ValueType", typeof(string), null, MappingType.Element);
            base.Columns.Add(this.columnValueType);
            this.columnBeginDateTime = new DataColumn("BeginDateTime", typeof(DateTime), null, MappingType.Element);
            base.Columns.Add(this.columnBeginDateTime);
            this.columnEndDateTime = new DataColumn("EndDateTime", typeof(DateTime), null, MappingType.Element);
            base.Columns.Add(this.columnEndDateTime);
            this.columnValueCount = new DataColumn("ValueCount", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.columnValueCount);
            this.columnVariableName = new DataColumn("VariableName", typeof(string), null, MappingType.Element);
            base.Columns.Add(this.columnVariableName);
            this.columnVariableUnitsID = new DataColumn("VariableUnitsID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.columnVariableUnitsID);
            this.columnGeneralCategory = new DataColumn("GeneralCategory", typeof(string), null, MappingType.Element);
            base.Columns.Add(this.columnGeneralCategory);
            this.columnVariableCode = new DataColumn("VariableCode", typeof(string), null, MappingType.Element);
            base.Columns.Add(this.columnVariableCode);
            this.columnVariableUnitsName = new DataColumn("VariableUnitsName", typeof(string), null, MappingType.Element);
            base.Columns.Add(this.columnVariableUnitsName);
            this.columnBeginDateTimeUTC = new DataColumn("BeginDateTimeUTC", typeof(DateTime), null, MappingType.Element);
            base.Columns.Add(this.columnBeginDateTimeUTC);
            this.columnEndDateTimeUTC = new DataColumn("EndDateTimeUTC", typeof(DateTime), null, MappingType.Element);
            base.Columns.Add(this.columnEndDateTimeUTC);
            this.columnMethodID = new DataColumn("MethodID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.columnMethodID);
            this.columnMethodDescription = new DataColumn("MethodDescription", typeof(string), null, MappingType.Element);
            base.Columns.Add(this.columnMethodDescription);
            this.columnQualityControlLevelID = new DataColumn("QualityControlLevelID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.columnQualityControlLevelID);
            this.columnSourceID = new DataColumn("SourceID", typeof(int), null, MappingType.Element);
            base.Columns.Add(this.columnSourceID);
            this.columnOrganization = new DataColumn("Organization", typeof(string), null, MappingType.Element);
            base.Columns.Add(this.columnOrganization);
            this.columnSourceDescription = new DataColumn("SourceDescription", typeof(string), null, MappingType.Element);
            base.Columns.Add(this.columnSourceDescription);
            this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { this.columnSeriesID }, true));
            this.columnSeriesID.AllowDBNull = false;
            this.columnSeriesID.Unique = true;
            this.columnSiteCode.MaxLength = 50;
            this.columnSiteName.MaxLength = 255;
            this.columnSampleMedium.MaxLength = 50;
            this.columnValueType.MaxLength = 50;
            this.columnVariableName.MaxLength = 150;
            this.columnGeneralCategory.MaxLength = 50;
            this.columnVariableCode.MaxLength = 50;
            this.columnVariableUnitsName.MaxLength = 255;
            this.columnMethodDescription.MaxLength = 255;
            this.columnOrganization.MaxLength = 50;
            this.columnSourceDescription.MaxLength = 255;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public SeriesCatalogRow NewSeriesCatalogRow()
        {
            return (SeriesCatalogRow)this.NewRow();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new SeriesCatalogRow(builder);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override Type GetRowType()
        {
            return typeof(SeriesCatalogRow);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if (this.SeriesCatalogRowChanged != null)
            {
                this.SeriesCatalogRowChanged(this, new SeriesCatalogRowChangeEvent((SeriesCatalogRow)e.Row, e.Action));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void OnRowChanging(DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if (this.SeriesCatalogRowChanging != null)
            {
                this.SeriesCatalogRowChanging(this, new SeriesCatalogRowChangeEvent((SeriesCatalogRow)e.Row, e.Action));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void OnRowDeleted(DataRowChangeEventArgs e)
        {
            base.OnRowDeleted(e);
            if (this.SeriesCatalogRowDeleted != null)
            {
                this.SeriesCatalogRowDeleted(this, new SeriesCatalogRowChangeEvent((SeriesCatalogRow)e.Row, e.Action));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void OnRowDeleting(DataRowChangeEventArgs e)
        {
            base.OnRowDeleting(e);
            if (this.SeriesCatalogRowDeleting != null)
            {
                this.SeriesCatalogRowDeleting(this, new SeriesCatalogRowChangeEvent((SeriesCatalogRow)e.Row, e.Action));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void RemoveSeriesCatalogRow(SeriesCatalogRow row)
        {
            this.Rows.Remove(row);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
        {
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            seriesCatalogDataSet ds = new seriesCatalogDataSet();
            xs.Add(ds.GetSchemaSerializable());
            XmlSchemaAny any1 = new XmlSchemaAny();
            any1.Namespace = "http://www.w3.org/2001/XMLSchema";
            any1.MinOccurs = new decimal(0);
            any1.MaxOccurs = decimal.MaxValue;
            any1.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any1);
            XmlSchemaAny any2 = new XmlSchemaAny();
            any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
            any2.MinOccurs = new decimal(1);
            any2.ProcessContents = XmlSchemaContentProcessing.Lax;
            sequence.Items.Add(any2);
            XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
            attribute1.Name = "namespace";
            attribute1.FixedValue = ds.Namespace;
            type.Attributes.Add(attribute1);
            XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
            attribute2.Name = "tableTypeName";
            attribute2.FixedValue = "SeriesCatalogDataTable";
            type.Attributes.Add(attribute2);
            type.Particle = sequence;
            return type;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class SeriesCatalogRow : DataRow
    {
        private SeriesCatalogDataTable tableSeriesCatalog;

        [System.Diagnostics.DebuggerNonUserCode]
        internal SeriesCatalogRow(DataRowBuilder rb)
            : base(rb)
        {
            this.tableSeriesCatalog = (SeriesCatalogDataTable)this.Table;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int SeriesID
        {
            get { return (int)this[this.tableSeriesCatalog.SeriesIDColumn]; }
            set { this[this.tableSeriesCatalog.SeriesIDColumn] = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int SiteID
        {
            get
            {
                try
                {
                    return (int)this[this.tableSeriesCatalog.SiteIDColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException("The value for column 'SiteID' in table 'SeriesCatalog' is DBNull.", e);
                }
            }
            set { this[this.tableSeriesCatalog.SiteIDColumn] = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public string SiteCode
        {
            get
            {
                try
                {
                    return (string)this[this.tableSeriesCatalog.SiteCodeColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException("The value for column 'SiteCode' in table 'SeriesCatalog' is DBNull.", e);
                }
            }
            set { this[this.tableSeriesCatalog.SiteCodeColumn] = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public string SiteName
        {
            get
            {
                try
                {
                    return (string)this[this.tableSeriesCatalog.SiteNameColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException("The value for column 'SiteName' in table 'SeriesCatalog' is DBNull.", e);
                }
            }
            set { this[this.tableSeriesCatalog.SiteNameColumn] = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int VariableID
        {
            get
            {
                try
                {
                    return (int)this[this.tableSeriesCatalog.VariableIDColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException("The value for column 'VariableID' in table 'SeriesCatalog' is DBNull.", e);
                }
            }
            set { this[this.tableSeriesCatalog.VariableIDColumn] = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public string SampleMedium
        {
            get
            {
                try
                {
                    return (string)this[this.tableSeriesCatalog.SampleMediumColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException("The value for column 'SampleMedium' in table 'SeriesCatalog' is DBNull.", e);
                }
            }
            set { this[this.tableSeriesCatalog.SampleMediumColumn] = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public string ValueType
        {
            get
            {
                try
                {
                    return (string)this[this.tableSeriesCatalog.ValueTypeColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException("The value for column 'ValueType' in table 'SeriesCatalog' is DBNull.", e);
                }
            }
            set { this[this.tableSeriesCatalog.ValueTypeColumn] = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public DateTime BeginDateTime
        {
            get
            {
                try
                {
                    return (DateTime)this[this.tableSeriesCatalog.BeginDateTimeColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException("The value for column 'BeginDateTime' in table 'SeriesCatalog' is DBNull.", e);
                }
            }
            set { this[this.tableSeriesCatalog.BeginDateTimeColumn] = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public DateTime EndDateTime
        {
            get
            {
                try
                {
                    return (DateTime)this[this.tableSeriesCatalog.EndDateTimeColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException("The value for column 'EndDateTime' in table 'SeriesCatalog' is DBNull.", e);
                }
            }
            set { this[this.tableSeriesCatalog.EndDateTimeColumn] = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int ValueCount
        {
            get
            {
                try
                {
                    return (int)this[this.tableSeriesCatalog.ValueCountColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException("The value for column 'ValueCount' in table 'SeriesCatalog' is DBNull.", e);
                }
            }
            set { this[this.tableSeriesCatalog.ValueCountColumn] = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public string VariableName
        {
            get
            {
                try
                {
                    return (string)this[this.tableSeriesCatalog.VariableNameColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException("The value for column 'VariableName' in table 'SeriesCatalog' is DBNull.", e);
                }
            }
            set { this[this.tableSeriesCatalog.VariableNameColumn] = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int VariableUnitsID
        {
            get
            {
                try
                {
                    return (int)this[this.tableSeriesCatalog.VariableUnitsIDColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException("The value for column 'VariableUnitsID' in table 'SeriesCatalog' is DBNull.", e);
                }
            }
            set { this[this.tableSeriesCatalog.VariableUnitsIDColumn] = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public string GeneralCategory
        {
            get
            {
                if (this.IsGeneralCategoryNull())
                {
                    return null;
                }
                return (string)this[this.tableSeriesCatalog.GeneralCategoryColumn];
            }
            set { this[this.tableSeriesCatalog.GeneralCategoryColumn] = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public string VariableCode
        {
            get
            {
                try
                {
                    return (string)this[this.tableSeriesCatalog.VariableCodeColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException("The value for column 'VariableCode' in table 'SeriesCatalog' is DBNull.", e);
                }
            }
            set { this[this.tableSeriesCatalog.VariableCodeColumn] = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public string VariableUnitsName
        {
            get
            {
                if (this.IsVariableUnitsNameNull())
                {
                    return null;
                }
                return (string)this[this.tableSeriesCatalog.VariableUnitsNameColumn];
            }
            set { this[this.tableSeriesCatalog.VariableUnitsNameColumn] = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public DateTime BeginDateTimeUTC
        {
            get
            {
                try
                {
                    return (DateTime)this[this.tableSeriesCatalog.BeginDateTimeUTCColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException("The value for column 'BeginDateTimeUTC' in table 'SeriesCatalog' is DBNull.", e);
                }
            }
            set { this[this.tableSeriesCatalog.BeginDateTimeUTCColumn] = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public DateTime EndDateTimeUTC
        {
            get
            {
                try
                {
                    return (DateTime)this[this.tableSeriesCatalog.EndDateTimeUTCColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException("The value for column 'EndDateTimeUTC' in table 'SeriesCatalog' is DBNull.", e);
                }
            }
            set { this[this.tableSeriesCatalog.EndDateTimeUTCColumn] = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int MethodID
        {
            get
            {
                try
                {
                    return (int)this[this.tableSeriesCatalog.MethodIDColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException("The value for column 'MethodID' in table 'SeriesCatalog' is DBNull.", e);
                }
            }
            set { this[this.tableSeriesCatalog.MethodIDColumn] = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public string MethodDescription
        {
            get
            {
                if (this.IsMethodDescriptionNull())
                {
                    return string.Empty;
                }
                return (string)this[this.tableSeriesCatalog.MethodDescriptionColumn];
            }
            set { this[this.tableSeriesCatalog.MethodDescriptionColumn] = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int QualityControlLevelID
        {
            get
            {
                try
                {
                    return (int)this[this.tableSeriesCatalog.QualityControlLevelIDColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException("The value for column 'QualityControlLevelID' in table 'SeriesCatalog' is DBNull.", e);
                }
            }
            set { this[this.tableSeriesCatalog.QualityControlLevelIDColumn] = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public int SourceID
        {
            get
            {
                try
                {
                    return (int)this[this.tableSeriesCatalog.SourceIDColumn];
                }
                catch (InvalidCastException e)
                {
                    throw new StrongTypingException("The value for column 'SourceID' in table 'SeriesCatalog' is DBNull.", e);
                }
            }
            set { this[this.tableSeriesCatalog.SourceIDColumn] = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public string Organization
        {
            get
            {
                if (this.IsOrganizationNull())
                {
                    return null;
                }
                return (string)this[this.tableSeriesCatalog.OrganizationColumn];
            }
            set { this[this.tableSeriesCatalog.OrganizationColumn] = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public string SourceDescription
        {
            get
            {
                if (this.IsSourceDescriptionNull())
                {
                    return null;
                }
                return (string)this[this.tableSeriesCatalog.SourceDescriptionColumn];
            }
            set { this[this.tableSeriesCatalog.SourceDescriptionColumn] = value; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsSiteIDNull() { return this.IsNull(this.tableSeriesCatalog.SiteIDColumn); }

        [System.Diagnostics.DebuggerNonUserCode]
        public void SetSiteIDNull() { this[this.tableSeriesCatalog.SiteIDColumn] = Convert.DBNull; }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsSiteCodeNull() { return this.IsNull(this.tableSeriesCatalog.SiteCodeColumn); }

        [System.Diagnostics.DebuggerNonUserCode]
        public void SetSiteCodeNull() { this[this.tableSeriesCatalog.SiteCodeColumn] = Convert.DBNull; }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsSiteNameNull() { return this.IsNull(this.tableSeriesCatalog.SiteNameColumn); }

        [System.Diagnostics.DebuggerNonUserCode]
        public void SetSiteNameNull() { this[this.tableSeriesCatalog.SiteNameColumn] = Convert.DBNull; }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsVariableIDNull() { return this.IsNull(this.tableSeriesCatalog.VariableIDColumn); }

        [System.Diagnostics.DebuggerNonUserCode]
        public void SetVariableIDNull() { this[this.tableSeriesCatalog.VariableIDColumn] = Convert.DBNull; }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsSampleMediumNull() { return this.IsNull(this.tableSeriesCatalog.SampleMediumColumn); }

        [System.Diagnostics.DebuggerNonUserCode]
        public void SetSampleMediumNull() { this[this.tableSeriesCatalog.SampleMediumColumn] = Convert.DBNull; }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsValueTypeNull() { return this.IsNull(this.tableSeriesCatalog.ValueTypeColumn); }

        [System.Diagnostics.DebuggerNonUserCode]
        public void SetValueTypeNull() { this[this.tableSeriesCatalog.ValueTypeColumn] = Convert.DBNull; }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsBeginDateTimeNull() { return this.IsNull(this.tableSeriesCatalog.BeginDateTimeColumn); }

        [System.Diagnostics.DebuggerNonUserCode]
        public void SetBeginDateTimeNull() { this[this.tableSeriesCatalog.BeginDateTimeColumn] = Convert.DBNull; }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsEndDateTimeNull() { return this.IsNull(this.tableSeriesCatalog.EndDateTimeColumn); }

        [System.Diagnostics.DebuggerNonUserCode]
        public void SetEndDateTimeNull() { this[this.tableSeriesCatalog.EndDateTimeColumn] = Convert.DBNull; }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsValueCountNull() { return this.IsNull(this.tableSeriesCatalog.ValueCountColumn); }

        [System.Diagnostics.DebuggerNonUserCode]
        public void SetValueCountNull() { this[this.tableSeriesCatalog.ValueCountColumn] = Convert.DBNull; }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsVariableNameNull() { return this.IsNull(this.tableSeriesCatalog.VariableNameColumn); }

        [System.Diagnostics.DebuggerNonUserCode]
        public void SetVariableNameNull() { this[this.tableSeriesCatalog.VariableNameColumn] = Convert.DBNull; }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsVariableUnitsIDNull() { return this.IsNull(this.tableSeriesCatalog.VariableUnitsIDColumn); }

        [System.Diagnostics.DebuggerNonUserCode]
        public void SetVariableUnitsIDNull() { this[this.tableSeriesCatalog.VariableUnitsIDColumn] = Convert.DBNull; }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsGeneralCategoryNull() { return this.IsNull(this.tableSeriesCatalog.GeneralCategoryColumn); }

        [System.Diagnostics.DebuggerNonUserCode]
        public void SetGeneralCategoryNull() { this[this.tableSeriesCatalog.GeneralCategoryColumn] = Convert.DBNull; }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsVariableCodeNull() { return this.IsNull(this.tableSeriesCatalog.VariableCodeColumn); }

        [System.Diagnostics.DebuggerNonUserCode]
        public void SetVariableCodeNull() { this[this.tableSeriesCatalog.VariableCodeColumn] = Convert.DBNull; }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsVariableUnitsNameNull() { return this.IsNull(this.tableSeriesCatalog.VariableUnitsNameColumn); }

        [System.Diagnostics.DebuggerNonUserCode]
        public void SetVariableUnitsNameNull() { this[this.tableSeriesCatalog.VariableUnitsNameColumn] = Convert.DBNull; }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsBeginDateTimeUTCNull() { return this.IsNull(this.tableSeriesCatalog.BeginDateTimeUTCColumn); }

        [System.Diagnostics.DebuggerNonUserCode]
        public void SetBeginDateTimeUTCNull() { this[this.tableSeriesCatalog.BeginDateTimeUTCColumn] = Convert.DBNull; }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsEndDateTimeUTCNull() { return this.IsNull(this.tableSeriesCatalog.EndDateTimeUTCColumn); }

        [System.Diagnostics.DebuggerNonUserCode]
        public void SetEndDateTimeUTCNull() { this[this.tableSeriesCatalog.EndDateTimeUTCColumn] = Convert.DBNull; }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsMethodIDNull() { return this.IsNull(this.tableSeriesCatalog.MethodIDColumn); }

        [System.Diagnostics.DebuggerNonUserCode]
        public void SetMethodIDNull() { this[this.tableSeriesCatalog.MethodIDColumn] = Convert.DBNull; }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsMethodDescriptionNull() { return this.IsNull(this.tableSeriesCatalog.MethodDescriptionColumn); }

        [System.Diagnostics.DebuggerNonUserCode]
        public void SetMethodDescriptionNull() { this[this.tableSeriesCatalog.MethodDescriptionColumn] = Convert.DBNull; }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsQualityControlLevelIDNull() { return this.IsNull(this.tableSeriesCatalog.QualityControlLevelIDColumn); }

        [System.Diagnostics.DebuggerNonUserCode]
        public void SetQualityControlLevelIDNull() { this[this.tableSeriesCatalog.QualityControlLevelIDColumn] = Convert.DBNull; }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsSourceIDNull() { return this.IsNull(this.tableSeriesCatalog.SourceIDColumn); }

        [System.Diagnostics.DebuggerNonUserCode]
        public void SetSourceIDNull() { this[this.tableSeriesCatalog.SourceIDColumn] = Convert.DBNull; }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsOrganizationNull() { return this.IsNull(this.tableSeriesCatalog.OrganizationColumn); }

        [System.Diagnostics.DebuggerNonUserCode]
        public void SetOrganizationNull() { this[this.tableSeriesCatalog.OrganizationColumn] = Convert.DBNull; }

        [System.Diagnostics.DebuggerNonUserCode]
        public bool IsSourceDescriptionNull() { return this.IsNull(this.tableSeriesCatalog.SourceDescriptionColumn); }

        [System.Diagnostics.DebuggerNonUserCode]
        public void SetSourceDescriptionNull() { this[this.tableSeriesCatalog.SourceDescriptionColumn] = Convert.DBNull; }
    }

    [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class SeriesCatalogRowChangeEvent : EventArgs
    {
        private SeriesCatalogRow eventRow;

        private DataRowAction eventAction;

        [System.Diagnostics.DebuggerNonUserCode]
        public SeriesCatalogRowChangeEvent(SeriesCatalogRow row, DataRowAction action)
        {
            this.eventRow = row;
            this.eventAction = action;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public SeriesCatalogRow Row
        {
            get { return this.eventRow; }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public DataRowAction Action
        {
            get { return this.eventAction; }
        }
    }
}
