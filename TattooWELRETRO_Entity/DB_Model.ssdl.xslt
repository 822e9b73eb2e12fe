<?xml version="1.0" encoding="utf-8"?>
<!-- Derives the store model (SSDL) from DB_Model.csdl: a dbo table per entity set with a column per
     property, and a stored procedure per function import. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:c="http://schemas.microsoft.com/ado/2009/11/edm"
    xmlns="http://schemas.microsoft.com/ado/2009/11/edm/ssdl" exclude-result-prefixes="c">
  <xsl:output indent="yes" />
  <xsl:template match="/c:Schema">
    <Schema Namespace="TattooWELRETROModel.Store" Provider="System.Data.SqlClient" ProviderManifestToken="2008">
      <xsl:for-each select="c:EntityType">
        <EntityType Name="{@Name}">
          <Key><xsl:for-each select="c:Key/c:PropertyRef"><PropertyRef Name="{@Name}" /></xsl:for-each></Key>
          <xsl:for-each select="c:Property">
            <Property Name="{@Name}">
              <xsl:attribute name="Type">
                <xsl:choose>
                  <xsl:when test="@Type='Int32'">int</xsl:when>
                  <xsl:when test="@Type='String' and @MaxLength">nvarchar</xsl:when>
                  <xsl:when test="@Type='String'">nvarchar(max)</xsl:when>
                  <xsl:when test="@Type='Boolean'">bit</xsl:when>
                  <xsl:when test="@Type='Double'">float</xsl:when>
                  <xsl:when test="@Type='DateTime'">datetime</xsl:when>
                  <xsl:when test="@Type='Time'">time</xsl:when>
                  <xsl:when test="@Type='Binary'">varbinary(max)</xsl:when>
                </xsl:choose>
              </xsl:attribute>
              <xsl:copy-of select="@Nullable|@MaxLength" />
              <!-- an int key of its own (not one part of a composite key) is an identity column -->
              <xsl:if test="@Type='Int32' and count(../c:Key/c:PropertyRef)=1 and ../c:Key/c:PropertyRef/@Name=@Name">
                <xsl:attribute name="StoreGeneratedPattern">Identity</xsl:attribute>
              </xsl:if>
            </Property>
          </xsl:for-each>
        </EntityType>
      </xsl:for-each>
      <xsl:for-each select="c:EntityContainer/c:FunctionImport">
        <Function Name="{@Name}" Aggregate="false" BuiltIn="false" NiladicFunction="false" IsComposable="false"
                  ParameterTypeSemantics="AllowImplicitConversion" Schema="dbo">
          <xsl:for-each select="c:Parameter"><Parameter Name="{@Name}" Type="int" Mode="In" /></xsl:for-each>
        </Function>
      </xsl:for-each>
      <EntityContainer Name="TattooWELRETROModelStoreContainer">
        <xsl:for-each select="c:EntityContainer/c:EntitySet">
          <EntitySet Name="{@Name}" EntityType="TattooWELRETROModel.Store.{substring-after(@EntityType, '.')}" Schema="dbo" />
        </xsl:for-each>
      </EntityContainer>
    </Schema>
  </xsl:template>
</xsl:stylesheet>
