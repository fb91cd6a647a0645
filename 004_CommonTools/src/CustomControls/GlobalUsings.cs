// The configuration pages (001 UserControls) derive from ConfigurationBaseControl and use the
// headings without importing CommonTools.CustomControls.
global using CommonTools.CustomControls;
