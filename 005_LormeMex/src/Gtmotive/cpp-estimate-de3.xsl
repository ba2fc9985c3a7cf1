<?xml version="1.0" encoding="UTF-8"?>
<!-- Estimate XML of the estimation service (estimate) as a plain HTML page: one row per
     element that holds a value (GtmotiveConverter.GetCalculationTextHtml). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="UTF-8"/>
  <xsl:template match="/">
    <html><head><meta charset="UTF-8"/></head><body><table>
      <xsl:for-each select="//*[not(*) and normalize-space(.) != '']">
        <tr><td><xsl:value-of select="local-name(..)"/></td><td><xsl:value-of select="local-name()"/></td><td><xsl:value-of select="."/></td></tr>
      </xsl:for-each>
    </table></body></html>
  </xsl:template>
</xsl:stylesheet>
