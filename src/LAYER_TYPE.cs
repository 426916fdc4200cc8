namespace Piktogramy
{
    /// <summary>
    /// Type of an item of IconList.xml and of a layer. LayerData sets the LAYER_ names;
    /// PiktogramyGui and SentencesControl read the same values under the other names.
    /// </summary>
    public enum LAYER_TYPE
    {
        LAYER_NONE,
        LAYER_CATEGORY,                 // kategoria or podkategoria
        LAYER_ROOT_SENTENCE,            // sentence that stays on its layer
        LAYER_SENTENCE_WITH_LAYERS,     // sentence that opens its sub-sentences
        LAYER_SENTENCE_WITHOUT_LAYERS,  // sub-sentence, returns to its parent
        SENTENCE_LAYER,                 // a layer drawn as sentence tiles

        ICON_LAYER = LAYER_CATEGORY,
        PICTURE = LAYER_ROOT_SENTENCE,
        SUBLAYER = LAYER_SENTENCE_WITH_LAYERS,
        CLICKABLE_TEXT = LAYER_SENTENCE_WITHOUT_LAYERS
    }
}
