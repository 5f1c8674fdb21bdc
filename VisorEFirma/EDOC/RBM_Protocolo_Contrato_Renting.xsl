<?xml version="1.0" encoding="UTF-8"?>
<!-- Contrato de arrendamiento de bienes muebles (renting): muestra cada elemento del documento con sus atributos y su valor. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="UTF-8" indent="yes"/>
  <xsl:template match="/">
    <html>
      <head><title>Contrato de arrendamiento de bienes muebles (renting)</title></head>
      <body>
        <h1>Contrato de arrendamiento de bienes muebles (renting)</h1>
        <ul><xsl:apply-templates select="*"/></ul>
      </body>
    </html>
  </xsl:template>
  <xsl:template match="*">
    <li>
      <b><xsl:value-of select="local-name()"/></b>
      <xsl:for-each select="@*"> [<xsl:value-of select="local-name()"/>: <xsl:value-of select="."/>]</xsl:for-each>
      <xsl:if test="not(*)">: <xsl:value-of select="."/></xsl:if>
      <xsl:if test="*"><ul><xsl:apply-templates select="*"/></ul></xsl:if>
    </li>
  </xsl:template>
</xsl:stylesheet>
