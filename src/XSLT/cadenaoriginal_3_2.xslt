<?xml version="1.0" encoding="UTF-8"?>
<!-- Original string of a CFDI 3.2: "||", the values of every attribute in document order with
     white space collapsed and empty ones left out, joined by "|", then "||". Left out too:
     sello, certificado, noCertificado and xsi:schemaLocation. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="text" encoding="UTF-8"/>
  <xsl:template match="/">
    <xsl:text>|</xsl:text>
    <xsl:for-each select="//@*[normalize-space(.) != '' and name() != 'sello' and name() != 'certificado' and name() != 'noCertificado' and not(local-name() = 'schemaLocation' and namespace-uri() = 'http://www.w3.org/2001/XMLSchema-instance')]">
      <xsl:text>|</xsl:text>
      <xsl:value-of select="normalize-space(.)"/>
    </xsl:for-each>
    <xsl:text>||</xsl:text>
  </xsl:template>
</xsl:stylesheet>
