<?xml version="1.0" encoding="utf-8"?>
<!-- Derives the mapping (MSL) from DB_Model.csdl: each entity set onto its table, property by property,
     and each function import onto its stored procedure. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:c="http://schemas.microsoft.com/ado/2009/11/edm"
    xmlns="http://schemas.microsoft.com/ado/2009/11/mapping/cs" exclude-result-prefixes="c">
  <xsl:output indent="yes" />
  <xsl:template match="/c:Schema">
    <Mapping Space="C-S">
      <EntityContainerMapping StorageEntityContainer="TattooWELRETROModelStoreContainer" CdmEntityContainer="{c:EntityContainer/@Name}">
        <xsl:for-each select="c:EntityContainer/c:EntitySet">
          <xsl:variable name="type" select="substring-after(@EntityType, '.')" />
          <EntitySetMapping Name="{@Name}">
            <EntityTypeMapping TypeName="TattooWELRETROModel.{$type}">
              <MappingFragment StoreEntitySet="{@Name}">
                <xsl:for-each select="/c:Schema/c:EntityType[@Name=$type]/c:Property">
                  <ScalarProperty Name="{@Name}" ColumnName="{@Name}" />
                </xsl:for-each>
              </MappingFragment>
            </EntityTypeMapping>
          </EntitySetMapping>
        </xsl:for-each>
        <xsl:for-each select="c:EntityContainer/c:FunctionImport">
          <xsl:variable name="type" select="substring-before(substring-after(@ReturnType, '.'), ')')" />
          <FunctionImportMapping FunctionImportName="{@Name}" FunctionName="TattooWELRETROModel.Store.{@Name}">
            <ResultMapping>
              <ComplexTypeMapping TypeName="TattooWELRETROModel.{$type}">
                <xsl:for-each select="/c:Schema/c:ComplexType[@Name=$type]/c:Property">
                  <ScalarProperty Name="{@Name}" ColumnName="{@Name}" />
                </xsl:for-each>
              </ComplexTypeMapping>
            </ResultMapping>
          </FunctionImportMapping>
        </xsl:for-each>
      </EntityContainerMapping>
    </Mapping>
  </xsl:template>
</xsl:stylesheet>
