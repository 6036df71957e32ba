/*
 * Paragraph alignment choices; Near is zero and so is the default value.
 */
namespace ManagedDirectX.DirectWrite {
    public enum ParagraphAlignment {
        Center = 2,
        Far = 1,
        Near = 0,
    }
}
